// Stand-in for DOTween: LaunchLogic imports DG.Tweening and calls nothing in it.
namespace DG.Tweening;
