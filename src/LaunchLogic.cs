/*
 * Loads nextSceneName in the background while the logo shows. Once ComplemeLogoAni is called, it
 * swaps the logo for the advice panel and then activates the loaded scene.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;

public class LaunchLogic : MonoBehaviour
{
    [SerializeField]
    private float _adviceDelay = 3f;
    [SerializeField]
    private float _logoDelay = 2f;

    [SerializeField]
    private GameObject _logo;
    [SerializeField]
    private GameObject _advice;

    //异步场景名字
    [SerializeField]
    string nextSceneName;
    AsyncOperation operation;

    private void Awake()
    {
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    //异步加载场景代码
    IEnumerator AsyncLoading()
    {
        operation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(nextSceneName, UnityEngine.SceneManagement.LoadSceneMode.Single);
        // Holds the loaded scene back until DelayToGameScene sets this to true, so the yield below
        // does not finish before then.
        operation.allowSceneActivation = false;
        yield return operation;
    }
    private void Start()
    {
        StartCoroutine(AsyncLoading());
    }

    public void ComplemeLogoAni()
    {
        StartCoroutine(DelayToGameScene());
    }

    IEnumerator DelayToGameScene()
    {
        yield return new WaitForSeconds(2.5f);
        _logo.SetActive(false);
        _advice.SetActive(true);
        // Total wait after ComplemeLogoAni is 2.5 plus _adviceDelay, which is 5.5 seconds by
        // default.
        yield return new WaitForSeconds(_adviceDelay);
        operation.allowSceneActivation = true;
    }
}
