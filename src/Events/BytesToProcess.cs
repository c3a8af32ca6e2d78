/*
 * Declares an event type parameterized by long, with no members of its own.
 */
using SOS.Client.Core.EventBus;

namespace DorbeVex.Common.Events
{
	public class BytesToProcess : Event<long>
	{
	}
}
