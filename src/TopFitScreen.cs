/*
 * On screens at least twice as tall as wide, Start moves this object to (0, 100, 0).
 */
using UnityEngine;

public class TopFitScreen : MonoBehaviour
{
	void Start ()
    {
        FitScreen();
    }

    private void FitScreen()
    {
        if (Screen.height / Screen.width >= 2)
        {
            transform.localPosition = new Vector3(0, 100, 0);
        }
    }
}
