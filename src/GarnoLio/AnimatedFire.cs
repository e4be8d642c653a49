/*
 * Flickers the attached Light by sampling Perlin noise along time and mapping the result between
 * MinIntensity and MaxIntensity.
 */
using UnityEngine;

namespace GarnoLio {
	[RequireComponent(typeof(Light))]
	public class AnimatedFire : MonoBehaviour
	{
		private Light light;
		private float initialRandom;

		public float MinIntensity = 4;
		public float MaxIntensity = 6;
		public float Speed = 1;
		
		void Awake()
		{
			light = GetComponent<Light>();
		}

		void Start()
		{
			// Each instance gets a random noise row, so separate fires don't flicker in step.
			initialRandom = Random.Range(0f, 65535f);
		}

		void Update()
		{
			float graphValue = Mathf.PerlinNoise(initialRandom, Speed * Time.time);
			light.intensity = Mathf.Lerp(MinIntensity, MaxIntensity, graphValue);
		}
	}
}
