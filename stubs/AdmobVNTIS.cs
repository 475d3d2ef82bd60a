// Stand-in for the AdMob plug-in's banner (AdmobVNTIS) and interstitial (AdmobVNTIS_Interstitial):
// scripts that a scene holds, _get giving the live one, else null. What would reach the ad
// network prints a line instead; showing an interstitial raises OnAdOpened.
using System;
using System.Linq;
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
    public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_HORIZONTAL, CENTER_VERTICAL }

    static AdmobVNTIS live;

    void Awake()
    {
        live = this;
    }

    void OnDestroy()
    {
        live = null;
    }

    public static AdmobVNTIS _get()
    {
        return live;
    }

    public static void _showBanner()
    {
        Console.WriteLine("AdMob: banner shown");
    }

    public static void _hideBanner()
    {
        Console.WriteLine("AdMob: banner hidden");
    }

    public void setMargins(float x, float y)
    {
        Console.WriteLine("AdMob: banner margins " + x + ", " + y);
    }

    public void setRules(Rules[] rules, int count)
    {
        Console.WriteLine("AdMob: banner rules " + string.Join(", ", rules.Take(count)));
    }
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
    static AdmobVNTIS_Interstitial live;

    public event Action OnAdOpened;

    void Awake()
    {
        live = this;
    }

    void OnDestroy()
    {
        live = null;
    }

    public static AdmobVNTIS_Interstitial _get()
    {
        return live;
    }

    public static void _showInterstitialImmediately()
    {
        Console.WriteLine("AdMob: interstitial shown");
        if (live != null && live.OnAdOpened != null)
        {
            live.OnAdOpened();
        }
    }
}
