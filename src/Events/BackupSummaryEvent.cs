/*
 * Declares an event type parameterized by BackupSummary, with no members of its own.
 */
using SOS.Client.Core.EventBus;
using DorbeVex.SAgent.Contracts;

namespace DorbeVex.Common.Events
{
	public class BackupSummaryEvent : Event<BackupSummary>
	{
	}
}
