/*
 * Moves this object to x = offset, and optionally scales it to size, on screens whose height is at
 * least twice their width; without OnOpen the move waits until localPosition.x is 0.
 */
using UnityEngine;
using System.Collections;

public class FitScreenIPhoneX : MonoBehaviour
{
    public bool Postion = false;
    public int offset = 0;
    public bool Scale = false;
    public float size;

    private bool isPhoneX;
    //是否一开始就偏移
    public bool OnOpen;

    // Use this for initialization
    void Start()
    {
        // Integer division: 2436/1125 is 2, so true; 1920/1080 is 1, so false.
        isPhoneX = Screen.height / Screen.width >= 2;

        if (OnOpen)
        {
            FitScreen();
        }
        else
        {
            StartCoroutine(WaitForFit());
        }

        if(Scale && isPhoneX)
        {
            transform.localScale = new Vector3(size, size, 0);
        }
    }
    void OnEnable()
    {
        StartCoroutine(WaitForFit());
    }
    IEnumerator WaitForFit()
    {
        while(transform.localPosition.x != 0)
        {
            yield return null;
        }
        FitScreen();
    }

    private void FitScreen()
    {
        if(isPhoneX && Postion)
        {
            transform.localPosition = new Vector3(offset, 0, 0);
        }
        
    }
}
