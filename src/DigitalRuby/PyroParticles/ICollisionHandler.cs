using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Generic collision handler interface
    /// </summary>
    public interface ICollisionHandler
    {
        /// <summary>
        /// Projectile has collided with game object
        /// </summary>
        /// <param name="obj">Game object that has collided, i.e. a cube, sphere, etc.</param>
        /// <param name="c">Collision</param>
        void HandleCollision(UnityEngine.GameObject obj, UnityEngine.Collision c);
    }
}
