/*
 * Declares an event type parameterized by string, adding no members of its own.
 */
using SOS.Client.Core.EventBus;

namespace DorbeVex.Common.Events
{
	public class DatabaseUnavailable : Event<string>
	{
	}
}
