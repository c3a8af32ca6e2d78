/*
 * Declares an event type parameterized by AgentState, with no members of its own.
 */
using SOS.Client.Core.EventBus;

namespace DorbeVex.Common.Events
{
	public class AgentStateChanged : Event<AgentState>
	{
	}
}
