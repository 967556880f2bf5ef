using System;

namespace Encore.DataContainers
{
    /// <summary>
    /// Base of the interaction data containers; serializable so that derived containers are too.
    /// </summary>
    [Serializable]
    public abstract class InteractionData
    {
        public abstract InteractionTypes InteractionType { get; }

        /// <summary>
        /// False for null; true when both report the same InteractionType.
        /// </summary>
        public bool Equals(InteractionData other)
        {
            if (other == null)
                return false;

            return InteractionType == other.InteractionType;
        }
    }
}
