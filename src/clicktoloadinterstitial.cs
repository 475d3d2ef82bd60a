/*
 * Subscribes to the interstitial's OnAdOpened at start so that a long toast appears when the ad
 * opens. Clicking this object shows the interstitial at once.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour
{
    void Start()
    {
        AdmobVNTIS_Interstitial vnti = AdmobVNTIS_Interstitial._get();
        if (vnti != null)
        {
            vnti.OnAdOpened += callThisMethodWhenAdOpened;
        }
    }
    
    void OnMouseDown()
    {
        AdmobVNTIS_Interstitial._showInterstitialImmediately();
    }
    private void callThisMethodWhenAdOpened()
    {
        Toast.showText("this text show when AdOpened",Toast.LENGTH_LONG);
    }
}
