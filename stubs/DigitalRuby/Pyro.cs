/*
 * Stand-in for the particle asset's two scripts (not the asset's code): the classes that the
 * collision delegates in src/DigitalRuby/PyroParticles name. No member of them is called.
 */
using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    public class FireProjectileScript : MonoBehaviour { }

    public class MeteorSwarmScript : MonoBehaviour { }
}
