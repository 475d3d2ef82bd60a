/*
 * Counts this component's starts in PlayerPrefs and saves the count on destroy. On the seventh
 * start, Update shows an interstitial and resets the count to 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsSetting : MonoBehaviour {
	public int tampil;
	void Start () {
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
		tampil = PlayerPrefs.GetInt("tampil");
		tampil++;
	}
	
	void Awake () {
	}
	
	void OnDestroy () {
		PlayerPrefs.SetInt("tampil",tampil);
	}
	
	void Update () {
		if(tampil>6)
		{
			AdmobVNTIS_Interstitial._showInterstitialImmediately();
			tampil=0;
		}
	}
}
