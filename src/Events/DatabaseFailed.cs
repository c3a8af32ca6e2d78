/*
 * Declares an event type parameterized by two strings, with no further members.
 */
using SOS.Client.Core.EventBus;

namespace DorbeVex.Common.Events
{
	public class DatabaseFailed : Event<string, string>
	{
	}
}
