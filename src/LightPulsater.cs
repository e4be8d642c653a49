/*
 * Makes a light pulse by rewriting its range and intensity every frame from sine waves with slight
 * random flicker, around start values cached in Awake.
 */
using UnityEngine;

public class LightPulsater : MonoBehaviour {

	Light l;
	float defaultRange;
	float defaultIntensity;

	void Awake(){
		l = GetComponent<Light>();
		defaultRange = l.range;
		defaultIntensity = l.intensity;
	}

	void Update () {
		// Range stays within 0.75 to 1.25 of its start value and intensity within 0.5 to 1.5; a
		// range of 10 gives 7.5 to 12.5.
		l.range = defaultRange*0.75f + Mathf.Abs(Mathf.Sin(Time.time))*Mathf.Abs(Mathf.Sin(Time.time*0.6f))*Random.Range(0.9f, 1f)*defaultRange/2;
		l.intensity = defaultIntensity/2 + Mathf.Abs(Mathf.Sin(Time.time*0.5f))*Random.Range(0.9f, 1f)*defaultIntensity;
	}
}
