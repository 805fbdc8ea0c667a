// Stand-in for the AdMob interstitial script of the phone build: no ad network here, the requests are only recorded.
using UnityEngine;

public class Admobadsscript2 : MonoBehaviour
{
	public void requestInt ()
	{
		Engine.Log.Add ("admob: interstitial requested");
	}

	public void showInters ()
	{
		Engine.Log.Add ("admob: interstitial shown");
	}
}
