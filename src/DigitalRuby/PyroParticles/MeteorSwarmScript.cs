namespace DigitalRuby.PyroParticles
{
    /// <summary>
    /// Meteor swarm collision delegate
    /// </summary>
    /// <param name="script">Script</param>
    /// <param name="meteor">Meteor</param>
    public delegate void MeteorSwarmCollisionDelegate(MeteorSwarmScript script, UnityEngine.GameObject meteor);
}
