/*
 * Holds the string keys that name rebrandable options. RebrandingFile looks these keys up
 * case-insensitively among element names. Every value equals its constant's name, except
 * EmailReportsFromAddress. The nested ServerSaveTags class groups more keys under a separate name.
 */
namespace DorbeVex.Common.Rebrand
{
	/// <summary>
	/// Defines tags for option that can be rebranded.
	/// </summary>
	public static class RebrandingTags
	{
		public const string ProductName = "ProductName";

		public const string ProductSiteUrl = "ProductSiteUrl";

		public const string ContactUrl = "ContactUrl";

		public const string UpgradeUrl = "UpgradeUrl";

		public const string WebportalUrl = "WebportalUrl";

		public const string MyAccountUrl = "MyAccountUrl";

		public const string KnowledgeBaseUrl = "KnowledgeBaseUrl";

		public const string SubmitTicketUrl = "SubmitTicketUrl";
		
		public const string LiveChatUrl = "LiveChatUrl";

		/// <summary>
		/// The value differs from the constant's name, so the element read is
		/// BackupReportsFromEmailAddress.
		/// </summary>
		public const string EmailReportsFromAddress = "BackupReportsFromEmailAddress";

		public const string IsVALSAFENDirect = "IsVALSAFENDirect";
		
		/// <summary>
		/// This equals the name of RebrandingProduct.ServerSave. RebrandingFile appends that name
		/// to "Rebranding/" to find product-specific elements.
		/// </summary>
		public const string ServerSave = "ServerSave";

		public static class ServerSaveTags
		{
			public const string WorkstationBackupUrl = "WorkstationBackupUrl";

			public const string StorageCraftUrl = "StorageCraftUrl";

			public const string ExchangeGranularRecoveryUrl = "ExchangeGranularRecoveryUrl";

			public const string OnlineBackupManagerUrl = "OnlineBackupManagerUrl";

			public const string OnlineBackupManagerVersion = "OnlineBackupManagerVersion";
		}
	}

}
