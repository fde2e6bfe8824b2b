using System;

namespace RalraRex.InterApp.Remoting.RemotedObjects
{
    /// <summary>
    /// Base of the objects the backup service publishes: they live as long as the service, and
    /// ping() lets a client find out that the service answers.
    /// </summary>
    public abstract class RemotedObject : MarshalByRefObject
    {
        public bool ping()
        {
            return true;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
