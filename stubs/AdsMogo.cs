// Stand-in for the AdsMogo ad network: starting an ad is recorded and logged; no ad is shown.
using UnityEngine;

public class AdsMogoInsert
{
	static AdsMogoInsert _instance;
	public static AdsMogoInsert instance { get { return _instance ??= new AdsMogoInsert(); } }
	public bool started;
	public void initInsert() { started = true; Debug.Log("AdsMogo: interstitial started"); }
}

public class AdsMogoBanner
{
	static AdsMogoBanner _instance;
	public static AdsMogoBanner instance { get { return _instance ??= new AdsMogoBanner(); } }
	public bool started;
	public void initBanner() { started = true; Debug.Log("AdsMogo: banner started"); }
}
