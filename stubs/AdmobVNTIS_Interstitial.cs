// A plain stand-in for the AdMob interstitial plug-in: it shows no ad, it only says that one is shown.
public class AdmobVNTIS_Interstitial : UnityEngine.MonoBehaviour {
	public void showInterstitialImmediately() => Console.WriteLine("interstitial ad shown");
}
