using System;

namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Fire projectile collision delegate
    /// </summary>
    /// <param name="script">Script</param>
    /// <param name="pos">Position</param>
    public delegate void FireProjectileCollisionDelegate(FireProjectileScript script, UnityEngine.Vector3 pos);

    /// <summary>
    /// Ranged integers
    /// </summary>
    [System.Serializable]
    public struct RangeOfIntegers
    {
        /// <summary>
        /// Minimum
        /// </summary>
        public int Minimum;

        /// <summary>
        /// Maximum
        /// </summary>
        public int Maximum;
    }

    /// <summary>
    /// Ranged floats
    /// </summary>
    [System.Serializable]
    public struct RangeOfFloats
    {
        /// <summary>
        /// Minimum
        /// </summary>
        public float Minimum;

        /// <summary>
        /// Maximum
        /// </summary>
        public float Maximum;
    }
}
