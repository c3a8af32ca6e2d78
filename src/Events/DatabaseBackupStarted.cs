/*
 * Declares an event type parameterized by a string and then a long.
 */
using SOS.Client.Core.EventBus;

namespace DorbeVex.Common.Events
{
	public class DatabaseBackupStarted : Event<string, long>
	{
	}
}
