/*
 * Pairs a source drive with a destination drive; both setters upper-case with the invariant
 * culture, so assigning "c" stores "C".
 */
using System;

namespace DorbeVex.Common.Settings
{
	[Serializable]
	public class DriveMapping
	{
		private string sourceDrive;

		private string destinationDrive;

		public string DestinationDrive
		{
			get
			{
				return this.destinationDrive;
			}
			set
			{
				this.destinationDrive = value.ToUpperInvariant();
			}
		}

		public string SourceDrive
		{
			get
			{
				return this.sourceDrive;
			}
			set
			{
				this.sourceDrive = value.ToUpperInvariant();
			}
		}

		public DriveMapping()
		{
		}
	}
}
