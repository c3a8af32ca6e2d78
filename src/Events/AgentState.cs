namespace DorbeVex.Common.Events
{
    /// <summary>
    /// Possible Agent's states.
    /// </summary>
    public enum AgentState
    {
        /// <summary>
        /// The agent starts in Idle.
        /// </summary>
        Idle,
        Run,
        Pause,
        Cancel
    }
}
