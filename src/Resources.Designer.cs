namespace DorbeVex.Common
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute(), global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    public class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DorbeVex.Common.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string AccountInfoNotInitialized
        {
            get
            {
                return ResourceManager.GetString("AccountInfoNotInitialized", resourceCulture);
            }
        }

        public static string AccountSpaceExceededException_New_You_have_exceeded_your_account_storage_space___0____Total_data_processed__1___Cannot_process_next__2__
        {
            get
            {
                return ResourceManager.GetString("AccountSpaceExceededException_New_You_have_exceeded_your_account_storage_space___0____Total_dat" +
                        "a_processed__1___Cannot_process_next__2__", resourceCulture);
            }
        }

        public static string AccountType
        {
            get
            {
                return ResourceManager.GetString("AccountType", resourceCulture);
            }
        }

        public static string AccountTypeEnum_Regular
        {
            get
            {
                return ResourceManager.GetString("AccountTypeEnum_Regular", resourceCulture);
            }
        }

        public static string AccountTypeEnum_SDR
        {
            get
            {
                return ResourceManager.GetString("AccountTypeEnum_SDR", resourceCulture);
            }
        }

        public static string AccountTypeEnum_SDRV2
        {
            get
            {
                return ResourceManager.GetString("AccountTypeEnum_SDRV2", resourceCulture);
            }
        }

        public static string AddMappedDriveViewHelper_addNetworkConnectionText_Add_network_connection
        {
            get
            {
                return ResourceManager.GetString("AddMappedDriveViewHelper_addNetworkConnectionText_Add_network_connection", resourceCulture);
            }
        }

        public static string AddMappedDriveViewHelper_EditNetworkConnection_Already_connected_to_0_Format
        {
            get
            {
                return ResourceManager.GetString("AddMappedDriveViewHelper_EditNetworkConnection_Already_connected_to_0_Format", resourceCulture);
            }
        }

        public static string AddMappedDriveViewHelper_PromptForUnc__in_tree_view
        {
            get
            {
                return ResourceManager.GetString("AddMappedDriveViewHelper_PromptForUnc__in_tree_view", resourceCulture);
            }
        }

        public static string AddMappedDriveViewHelper_PromptForUnc_Can_t_open_existing_network_connection__Please_verify_network_locations_and_credentials_
        {
            get
            {
                return ResourceManager.GetString("AddMappedDriveViewHelper_PromptForUnc_Can_t_open_existing_network_connection__Plea" +
                        "se_verify_network_locations_and_credentials_", resourceCulture);
            }
        }

        public static string AddMappedDriveViewHelper_PromptForUnc_For_enabling_backup_from_0_you_must_add_new_net_connection_by_clicking_1_2_Whould_you_like_to_add_this_net_connection_Format
        {
            get
            {
                return ResourceManager.GetString("AddMappedDriveViewHelper_PromptForUnc_For_enabling_backup_from_0_you_must_add_new_n" +
                        "et_connection_by_clicking_1_2_Whould_you_like_to_add_this_net_connection_Format" +
                        "", resourceCulture);
            }
        }

        public static string AdminLogin
        {
            get
            {
                return ResourceManager.GetString("AdminLogin", resourceCulture);
            }
        }

        public static string AdminPassword
        {
            get
            {
                return ResourceManager.GetString("AdminPassword", resourceCulture);
            }
        }

        public static string AdvancedFolderSchedulerStepPresenter_Headline_AdvancedFolder_backup_schedule
        {
            get
            {
                return ResourceManager.GetString("AdvancedFolderSchedulerStepPresenter_Headline_AdvancedFolder_backup_schedule", resourceCulture);
            }
        }

        public static string AdvancedFolderSchedulerStepPresenter_Instruction_Set_your_AdvancedFolder_backup_schedule
        {
            get
            {
                return ResourceManager.GetString("AdvancedFolderSchedulerStepPresenter_Instruction_Set_your_AdvancedFolder_backup_sche" +
                        "dule", resourceCulture);
            }
        }

        public static string Agent_Authenticate_Authenticating__0__EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_Authenticate_Authenticating__0__EventMsg", resourceCulture);
            }
        }

        public static string Agent_Authenticate_Authentication_is_successful_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_Authenticate_Authentication_is_successful_EventMsg", resourceCulture);
            }
        }

        public static string Agent_Authenticate_Will_try_to_authenticate__0__more_times_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_Authenticate_Will_try_to_authenticate__0__more_times_EventMsg", resourceCulture);
            }
        }

        public static string Agent_CantBackupDueToAccountEnabledFeatures
        {
            get
            {
                return ResourceManager.GetString("Agent_CantBackupDueToAccountEnabledFeatures", resourceCulture);
            }
        }

        public static string Agent_CantBackupDueToAccountOverQuota
        {
            get
            {
                return ResourceManager.GetString("Agent_CantBackupDueToAccountOverQuota", resourceCulture);
            }
        }

        public static string Agent_HandleBackup_Running__0__for__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_HandleBackup_Running__0__for__1_EventMsg", resourceCulture);
            }
        }

        public static string Agent_NewBackupRequest_Failed_to_setup_CSV_file_report___0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_NewBackupRequest_Failed_to_setup_CSV_file_report___0_EventMsg", resourceCulture);
            }
        }

        public static string Agent_NewBackupRequest_New__0__backup_request_for__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Agent_NewBackupRequest_New__0__backup_request_for__1_EventMsg", resourceCulture);
            }
        }

        public static string AgentMonitorPresenter_BackupSessionCompleted_N_A
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorPresenter_BackupSessionCompleted_N_A", resourceCulture);
            }
        }

        public static string AgentMonitorPresenter_CalculatingText_Calculating_Msg
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorPresenter_CalculatingText_Calculating_Msg", resourceCulture);
            }
        }

        public static string AgentMonitorPresenter_PauseText_Pause_BtnTxt
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorPresenter_PauseText_Pause_BtnTxt", resourceCulture);
            }
        }

        public static string AgentMonitorPresenter_ResumeText_Resume_BtnTxt
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorPresenter_ResumeText_Resume_BtnTxt", resourceCulture);
            }
        }

        public static string AgentMonitorPresenter_UpdateTotalProgressAndLabel__0__of__1_FormatMsg
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorPresenter_UpdateTotalProgressAndLabel__0__of__1_FormatMsg", resourceCulture);
            }
        }

        public static string AgentMonitorView_HideDetails_Show_Details_BtnText
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_HideDetails_Show_Details_BtnText", resourceCulture);
            }
        }

        public static string AgentMonitorView_lblFileProgress_TextChanged_
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_lblFileProgress_TextChanged_", resourceCulture);
            }
        }

        public static string AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_database_to_display_ErrCaption
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_database_to_display_ErrCaption", resourceCulture);
            }
        }

        public static string AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_database_to_display_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_database_to_display_ErrMsg", resourceCulture);
            }
        }

        public static string AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_items_to_display_ErrCaption
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_items_to_display_ErrCaption", resourceCulture);
            }
        }

        public static string AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_items_to_display_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_lnkTotalFailed_LinkClicked_No_failed_items_to_display_ErrMsg", resourceCulture);
            }
        }

        public static string AgentMonitorView_ShowDetails_Hide_Details_BtnText
        {
            get
            {
                return ResourceManager.GetString("AgentMonitorView_ShowDetails_Hide_Details_BtnText", resourceCulture);
            }
        }

        public static string AjaxLoader
        {
            get
            {
                return ResourceManager.GetString("AjaxLoader", resourceCulture);
            }
        }

        public static string ApplicationIcon
        {
            get
            {
                return ResourceManager.GetString("ApplicationIcon", resourceCulture);
            }
        }

        public static string ApplicationRebrandedIcon
        {
            get
            {
                return ResourceManager.GetString("ApplicationRebrandedIcon", resourceCulture);
            }
        }

        public static string AuthenticationFailed
        {
            get
            {
                return ResourceManager.GetString("AuthenticationFailed", resourceCulture);
            }
        }

        public static string AuthException_AuthFailed_Failed_to_authenticate__0___Reason____1_
        {
            get
            {
                return ResourceManager.GetString("AuthException_AuthFailed_Failed_to_authenticate__0___Reason____1_", resourceCulture);
            }
        }

        public static string AuthException_BadStatus_Your_Account_is__0___Please_contact_support_for_more_information_
        {
            get
            {
                return ResourceManager.GetString("AuthException_BadStatus_Your_Account_is__0___Please_contact_support_for_more_infor" +
                        "mation_", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Active
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Active", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Cancelled
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Cancelled", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Expired
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Expired", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Inactive
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Inactive", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Locked
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Locked", resourceCulture);
            }
        }

        public static string AuthException_GetStatusString_Suspended
        {
            get
            {
                return ResourceManager.GetString("AuthException_GetStatusString_Suspended", resourceCulture);
            }
        }

        public static string AuthService_GetLicenses_Wrong_username_or_password
        {
            get
            {
                return ResourceManager.GetString("AuthService_GetLicenses_Wrong_username_or_password", resourceCulture);
            }
        }

        public static string AuthService_RequestPin_Could_not_send_security_code__
        {
            get
            {
                return ResourceManager.GetString("AuthService_RequestPin_Could_not_send_security_code__", resourceCulture);
            }
        }

        public static string BackButton
        {
            get
            {
                return ResourceManager.GetString("BackButton", resourceCulture);
            }
        }

        public static string BackupBaseViewModel_NotAvailable_N_A
        {
            get
            {
                return ResourceManager.GetString("BackupBaseViewModel_NotAvailable_N_A", resourceCulture);
            }
        }

        public static string BackupBaseViewModel_RemoveBackupset__0__backupset_successfully_deleted_
        {
            get
            {
                return ResourceManager.GetString("BackupBaseViewModel_RemoveBackupset__0__backupset_successfully_deleted_", resourceCulture);
            }
        }

        public static string BackupBaseViewModel_RemoveBackupset__0__backupset_will_be_completely_deleted__1__Do_you_want_to_continue_
        {
            get
            {
                return ResourceManager.GetString("BackupBaseViewModel_RemoveBackupset__0__backupset_will_be_completely_deleted__1__Do_" +
                        "you_want_to_continue_", resourceCulture);
            }
        }

        public static string BackupBaseViewModel_RemoveBackupset_Unable_to_delete_backupset
        {
            get
            {
                return ResourceManager.GetString("BackupBaseViewModel_RemoveBackupset_Unable_to_delete_backupset", resourceCulture);
            }
        }

        public static string BackupCancelled
        {
            get
            {
                return ResourceManager.GetString("BackupCancelled", resourceCulture);
            }
        }

        public static string BackupEngineUc_LastBackup_GoToHistory_Text
        {
            get
            {
                return ResourceManager.GetString("BackupEngineUc_LastBackup_GoToHistory_Text", resourceCulture);
            }
        }

        public static string BackupOptionExtensions_Description_Advanced_Folder_Backup
        {
            get
            {
                return ResourceManager.GetString("BackupOptionExtensions_Description_Advanced_Folder_Backup", resourceCulture);
            }
        }

        public static string BackupOptionHelper_Description_Advanced_Folder_Backup
        {
            get
            {
                return ResourceManager.GetString("BackupOptionHelper_Description_Advanced_Folder_Backup", resourceCulture);
            }
        }

        public static string BackupOptionHelper_Description_BareMetal
        {
            get
            {
                return ResourceManager.GetString("BackupOptionHelper_Description_BareMetal", resourceCulture);
            }
        }

        public static string BackupOptionHelper_Description_Files_and_Folders
        {
            get
            {
                return ResourceManager.GetString("BackupOptionHelper_Description_Files_and_Folders", resourceCulture);
            }
        }

        public static string BackupOptionHelper_Description_Microsoft_Exchange
        {
            get
            {
                return ResourceManager.GetString("BackupOptionHelper_Description_Microsoft_Exchange", resourceCulture);
            }
        }

        public static string BackupOptionHelper_Description_Microsoft_SQL
        {
            get
            {
                return ResourceManager.GetString("BackupOptionHelper_Description_Microsoft_SQL", resourceCulture);
            }
        }

        public static string BackupPerformer_SkipUploadToCloud
        {
            get
            {
                return ResourceManager.GetString("BackupPerformer_SkipUploadToCloud", resourceCulture);
            }
        }

        public static string BackupServer_ExtractFile_
        {
            get
            {
                return ResourceManager.GetString("BackupServer_ExtractFile_", resourceCulture);
            }
        }

        public static string BackupServer_Protect_
        {
            get
            {
                return ResourceManager.GetString("BackupServer_Protect_", resourceCulture);
            }
        }

        public static string BackupsetStepPresenter_Headline_Select_the_files_to_protect
        {
            get
            {
                return ResourceManager.GetString("BackupsetStepPresenter_Headline_Select_the_files_to_protect", resourceCulture);
            }
        }

        public static string BackupsetStepPresenter_Instruction_Select_which_files_and_folder_you_d_like_to_backup_
        {
            get
            {
                return ResourceManager.GetString("BackupsetStepPresenter_Instruction_Select_which_files_and_folder_you_d_like_to_back" +
                        "up_", resourceCulture);
            }
        }

        public static string BackupsetStepPresenter_Instruction_The_files_selected_by_the_scanning_engine_are_highlighted_in_red___You_can_add_additional_files_folders_manually__or_you_can_exclude_files_already_selected_by_the_scanner_
        {
            get
            {
                return ResourceManager.GetString("BackupsetStepPresenter_Instruction_The_files_selected_by_the_scanning_engine_are_hig" +
                        "hlighted_in_red___You_can_add_additional_files_folders_manually__or_you_can_ex" +
                        "clude_files_already_selected_by_the_scanner_", resourceCulture);
            }
        }

        public static string BackupsetSweeper_RemoveFileFolderBackupset_NOTE__There_was_a_problem_during_cache_files_removal__Refer_the_log_file_for_details
        {
            get
            {
                return ResourceManager.GetString("BackupsetSweeper_RemoveFileFolderBackupset_NOTE__There_was_a_problem_during_cache_fi" +
                        "les_removal__Refer_the_log_file_for_details", resourceCulture);
            }
        }

        public static string BackupTree_EnableLiveProtectForNotEmptyFolder_ConfirmationMessage
        {
            get
            {
                return ResourceManager.GetString("BackupTree_EnableLiveProtectForNotEmptyFolder_ConfirmationMessage", resourceCulture);
            }
        }

        public static string BackupTree_ItemCheck_Sorry__but_you_cannot_uncheck_this_file__Please_use_context_menu_to_change_Smart_Scanner_options_
        {
            get
            {
                return ResourceManager.GetString("BackupTree_ItemCheck_Sorry__but_you_cannot_uncheck_this_file__Please_use_context_men" +
                        "u_to_change_Smart_Scanner_options_", resourceCulture);
            }
        }

        public static string BackupTree_UncheckLiveProtectedFile_ConfirmationMessage
        {
            get
            {
                return ResourceManager.GetString("BackupTree_UncheckLiveProtectedFile_ConfirmationMessage", resourceCulture);
            }
        }

        public static string BackupTreeView_CheckFolderWithLiveProtectSubItems_ConfirmationMessage
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_CheckFolderWithLiveProtectSubItems_ConfirmationMessage", resourceCulture);
            }
        }

        public static string BackupTreeView_LoadStartNodes_Following_network_connection_failed_to_connect_
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_LoadStartNodes_Following_network_connection_failed_to_connect_", resourceCulture);
            }
        }

        public static string BackupTreeView_LoadStartNodes_Please_reconfigure_these_connections_
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_LoadStartNodes_Please_reconfigure_these_connections_", resourceCulture);
            }
        }

        public static string BackupTreeView_NewNetworkConnection_Already_connected_to_
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_NewNetworkConnection_Already_connected_to_", resourceCulture);
            }
        }

        public static string BackupTreeView_UncheckFolderWithLiveProtectSubItems_ConfirmationMessage
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_UncheckFolderWithLiveProtectSubItems_ConfirmationMessage", resourceCulture);
            }
        }

        public static string BackupTreeView_UncheckLiveProtectedFolder_ConfirmationMessage
        {
            get
            {
                return ResourceManager.GetString("BackupTreeView_UncheckLiveProtectedFolder_ConfirmationMessage", resourceCulture);
            }
        }

        public static string BackupType_Advanced_Folder
        {
            get
            {
                return ResourceManager.GetString("BackupType_Advanced_Folder", resourceCulture);
            }
        }

        public static string BackupType_BareMetal
        {
            get
            {
                return ResourceManager.GetString("BackupType_BareMetal", resourceCulture);
            }
        }

        public static string BackupType_Exchange
        {
            get
            {
                return ResourceManager.GetString("BackupType_Exchange", resourceCulture);
            }
        }

        public static string BackupType_LiveProtect
        {
            get
            {
                return ResourceManager.GetString("BackupType_LiveProtect", resourceCulture);
            }
        }

        public static string BackupType_Local
        {
            get
            {
                return ResourceManager.GetString("BackupType_Local", resourceCulture);
            }
        }

        public static string BackupType_MSSQL
        {
            get
            {
                return ResourceManager.GetString("BackupType_MSSQL", resourceCulture);
            }
        }

        public static string BackupType_Online
        {
            get
            {
                return ResourceManager.GetString("BackupType_Online", resourceCulture);
            }
        }

        public static string BackupType_Scheduled
        {
            get
            {
                return ResourceManager.GetString("BackupType_Scheduled", resourceCulture);
            }
        }

        public static string BackupType_ShadowProtect
        {
            get
            {
                return ResourceManager.GetString("BackupType_ShadowProtect", resourceCulture);
            }
        }

        public static string BackupTypes_Exchange
        {
            get
            {
                return ResourceManager.GetString("BackupTypes_Exchange", resourceCulture);
            }
        }

        public static string BackupTypes_FileFolderOnline
        {
            get
            {
                return ResourceManager.GetString("BackupTypes_FileFolderOnline", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_AdkInstalledNotInDefault
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_AdkInstalledNotInDefault", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Back
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Back", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Browse
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Browse", resourceCulture);
            }
        }

        public static string BareMetalCreateISOPage_BussyMsg
        {
            get
            {
                return ResourceManager.GetString("BareMetalCreateISOPage_BussyMsg", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Create_Bootable_Usb
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Create_Bootable_Usb", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_CreateBootableISO
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_CreateBootableISO", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_CreateBootableISOCancel
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_CreateBootableISOCancel", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_CreateBootableUSB
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_CreateBootableUSB", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_CreatingBootableFlash
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_CreatingBootableFlash", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_CreatingBootableISO
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_CreatingBootableISO", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Description
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Description", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Done
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Done", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Download_ADK
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Download_ADK", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_GoToManual
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_GoToManual", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_InitializeError
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_InitializeError", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_InvalidAdkDirectory
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_InvalidAdkDirectory", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_NoAdkInstalled
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_NoAdkInstalled", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_OpenContainingISOFolder
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_OpenContainingISOFolder", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Save_To
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Save_To", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Select_Adk_Location
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Select_Adk_Location", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Title
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Title", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Warning_for_Version_Of_Windows_And_Adk
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Warning_for_Version_Of_Windows_And_Adk", resourceCulture);
            }
        }

        public static string BaremetalCreateISOPage_Your_Flash_Will_Be_Formatted
        {
            get
            {
                return ResourceManager.GetString("BaremetalCreateISOPage_Your_Flash_Will_Be_Formatted", resourceCulture);
            }
        }

        public static string BaremetalMonitorProgress_BaremetalMonitorProgress_BaremetalBackup
        {
            get
            {
                return ResourceManager.GetString("BaremetalMonitorProgress_BaremetalMonitorProgress_BaremetalBackup", resourceCulture);
            }
        }

        public static string BaremetalMonitorProgress_BaremetalMonitorProgress_CompletedPercent
        {
            get
            {
                return ResourceManager.GetString("BaremetalMonitorProgress_BaremetalMonitorProgress_CompletedPercent", resourceCulture);
            }
        }

        public static string BaremetalRecoveryISO_Cannot_Find
        {
            get
            {
                return ResourceManager.GetString("BaremetalRecoveryISO_Cannot_Find", resourceCulture);
            }
        }

        public static string BaremetalRecoveryISO_Cannot_Write_ISO
        {
            get
            {
                return ResourceManager.GetString("BaremetalRecoveryISO_Cannot_Write_ISO", resourceCulture);
            }
        }

        public static string BaremetalRecoveryISO_Created
        {
            get
            {
                return ResourceManager.GetString("BaremetalRecoveryISO_Created", resourceCulture);
            }
        }

        public static string BaremetalViewModel_StartRemoveBackupExecute_Baremetal
        {
            get
            {
                return ResourceManager.GetString("BaremetalViewModel_StartRemoveBackupExecute_Baremetal", resourceCulture);
            }
        }

        public static string Batcher_Failed_
        {
            get
            {
                return ResourceManager.GetString("Batcher_Failed_", resourceCulture);
            }
        }

        public static string Buttons_GetStarted
        {
            get
            {
                return ResourceManager.GetString("Buttons_GetStarted", resourceCulture);
            }
        }

        public static string ButtonsPanelBackground
        {
            get
            {
                return ResourceManager.GetString("ButtonsPanelBackground", resourceCulture);
            }
        }

        public static string Cache_CreateBaselineImpl_Cannot_cache__0__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Cache_CreateBaselineImpl_Cannot_cache__0__1_EventMsg", resourceCulture);
            }
        }

        public static string Cache_CreateDeltaImpl_Cannot_generate_delta_for__0__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("Cache_CreateDeltaImpl_Cannot_generate_delta_for__0__1_EventMsg", resourceCulture);
            }
        }

        public static string CacheCleared
        {
            get
            {
                return ResourceManager.GetString("CacheCleared", resourceCulture);
            }
        }

        public static string CacheWillBeCleanedOnBackup
        {
            get
            {
                return ResourceManager.GetString("CacheWillBeCleanedOnBackup", resourceCulture);
            }
        }

        public static string Calculating
        {
            get
            {
                return ResourceManager.GetString("Calculating", resourceCulture);
            }
        }

        public static string CannotConnectToWinService
        {
            get
            {
                return ResourceManager.GetString("CannotConnectToWinService", resourceCulture);
            }
        }

        public static string CdDrivesNotAllowed
        {
            get
            {
                return ResourceManager.GetString("CdDrivesNotAllowed", resourceCulture);
            }
        }

        public static string ChangeAccountTypeStepPresenter_CreateValidationRules_Confirm_passphrase_mismatch_
        {
            get
            {
                return ResourceManager.GetString("ChangeAccountTypeStepPresenter_CreateValidationRules_Confirm_passphrase_mismatch_", resourceCulture);
            }
        }

        public static string ChangeAccountTypeStepPresenter_Headline_Change_Account_Type
        {
            get
            {
                return ResourceManager.GetString("ChangeAccountTypeStepPresenter_Headline_Change_Account_Type", resourceCulture);
            }
        }

        public static string ChangeAccountTypeStepPresenter_Instruction_Change_Your_Account_Type
        {
            get
            {
                return ResourceManager.GetString("ChangeAccountTypeStepPresenter_Instruction_Change_Your_Account_Type", resourceCulture);
            }
        }

        public static string ChangePasswordPresenter_CreateValidationRules_Length_From_6_to_10_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("ChangePasswordPresenter_CreateValidationRules_Length_From_6_to_10_ErrMsg", resourceCulture);
            }
        }

        public static string ChangePasswordPresenter_CreateValidationRules_Password_and_confirm_password_must_match_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("ChangePasswordPresenter_CreateValidationRules_Password_and_confirm_password_must_mat" +
                        "ch_ErrMsg", resourceCulture);
            }
        }

        public static string ChangePasswordPresenter_CreateValidationRules_Value_provided_as_the_current_password_is_not_correct__Please_retry_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("ChangePasswordPresenter_CreateValidationRules_Value_provided_as_the_current_passwo" +
                        "rd_is_not_correct__Please_retry_ErrMsg", resourceCulture);
            }
        }

        public static string CheckInternetConnection
        {
            get
            {
                return ResourceManager.GetString("CheckInternetConnection", resourceCulture);
            }
        }

        public static string ClassicView_Logo
        {
            get
            {
                return ResourceManager.GetString("ClassicView_Logo", resourceCulture);
            }
        }

        public static string CleanupFingerprintStorage
        {
            get
            {
                return ResourceManager.GetString("CleanupFingerprintStorage", resourceCulture);
            }
        }

        public static string CleanupFingerprintStorageCompleted
        {
            get
            {
                return ResourceManager.GetString("CleanupFingerprintStorageCompleted", resourceCulture);
            }
        }

        public static string ClearingCache
        {
            get
            {
                return ResourceManager.GetString("ClearingCache", resourceCulture);
            }
        }

        public static string CloseRecovery
        {
            get
            {
                return ResourceManager.GetString("CloseRecovery", resourceCulture);
            }
        }

        public static string Cloud_Protect_Failed_to_protect_as_duplicate
        {
            get
            {
                return ResourceManager.GetString("Cloud_Protect_Failed_to_protect_as_duplicate", resourceCulture);
            }
        }

        public static string Cloud_UploadPackages_Backup_can_t_continue_due_to_server_is_too_busy_or_unavailable_EventMdg
        {
            get
            {
                return ResourceManager.GetString("Cloud_UploadPackages_Backup_can_t_continue_due_to_server_is_too_busy_or_unavailable_" +
                        "EventMdg", resourceCulture);
            }
        }

        public static string Cloud_UploadPackages_You_have_exceeded_your_account_storage_space___0__ExceptionMsg
        {
            get
            {
                return ResourceManager.GetString("Cloud_UploadPackages_You_have_exceeded_your_account_storage_space___0__ExceptionMsg" +
                        "", resourceCulture);
            }
        }

        public static string CloudFile_GetNewTargetStream_Cannot_continue_processing_a_network_file_due_to_connection_loss_
        {
            get
            {
                return ResourceManager.GetString("CloudFile_GetNewTargetStream_Cannot_continue_processing_a_network_file_due_to_conne" +
                        "ction_loss_", resourceCulture);
            }
        }

        public static string CommunicationErrorMessage
        {
            get
            {
                return ResourceManager.GetString("CommunicationErrorMessage", resourceCulture);
            }
        }

        public static string ConfigProtection_Corrupted
        {
            get
            {
                return ResourceManager.GetString("ConfigProtection_Corrupted", resourceCulture);
            }
        }

        public static string ConfigureButton
        {
            get
            {
                return ResourceManager.GetString("ConfigureButton", resourceCulture);
            }
        }

        public static string ConfirmPassword
        {
            get
            {
                return ResourceManager.GetString("ConfirmPassword", resourceCulture);
            }
        }

        public static string CouldNotCalculateBackupSetOnNetworkFolders
        {
            get
            {
                return ResourceManager.GetString("CouldNotCalculateBackupSetOnNetworkFolders", resourceCulture);
            }
        }

        public static string CreateFreeTrial
        {
            get
            {
                return ResourceManager.GetString("CreateFreeTrial", resourceCulture);
            }
        }

        public static string CreateSchedule
        {
            get
            {
                return ResourceManager.GetString("CreateSchedule", resourceCulture);
            }
        }

        public static string CsvFileReportBase_WriteLines_Failed_to_write_CSV_file_report___0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("CsvFileReportBase_WriteLines_Failed_to_write_CSV_file_report___0_EventMsg", resourceCulture);
            }
        }

        public static string DeleteProcessor_DeleteFiles_Couldn_t_delete_files_from_the_server__Unexpected_error_occured__Please_contact_support__or_try_again_later_
        {
            get
            {
                return ResourceManager.GetString("DeleteProcessor_DeleteFiles_Couldn_t_delete_files_from_the_server__Unexpected_error_o" +
                        "ccured__Please_contact_support__or_try_again_later_", resourceCulture);
            }
        }

        public static string DeleteProcessor_DeleteFolders_Couldn_t_delete_requested_items__Please_try_again_later_
        {
            get
            {
                return ResourceManager.GetString("DeleteProcessor_DeleteFolders_Couldn_t_delete_requested_items__Please_try_again_later" +
                        "_", resourceCulture);
            }
        }

        public static string DeleteProcessor_DeleteFolders_Failed_to_delete_folder_FormatMsg
        {
            get
            {
                return ResourceManager.GetString("DeleteProcessor_DeleteFolders_Failed_to_delete_folder_FormatMsg", resourceCulture);
            }
        }

        public static string DeleteProgress_Processed
        {
            get
            {
                return ResourceManager.GetString("DeleteProgress_Processed", resourceCulture);
            }
        }

        public static string DeltaFile_CreateDelta_Actual_and_stored_hashes_mismatch_for___0__
        {
            get
            {
                return ResourceManager.GetString("DeltaFile_CreateDelta_Actual_and_stored_hashes_mismatch_for___0__", resourceCulture);
            }
        }

        public static string DeviceIsNotAuthorized
        {
            get
            {
                return ResourceManager.GetString("DeviceIsNotAuthorized", resourceCulture);
            }
        }

        public static string DownloadAgent_Download_
        {
            get
            {
                return ResourceManager.GetString("DownloadAgent_Download_", resourceCulture);
            }
        }

        public static string DownloadAgent_Download_We_could_not_recover_your_data_with_FIPS
        {
            get
            {
                return ResourceManager.GetString("DownloadAgent_Download_We_could_not_recover_your_data_with_FIPS", resourceCulture);
            }
        }

        public static string Downloading
        {
            get
            {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }

        public static string EditSchedule
        {
            get
            {
                return ResourceManager.GetString("EditSchedule", resourceCulture);
            }
        }

        public static string EmailReportsDescription
        {
            get
            {
                return ResourceManager.GetString("EmailReportsDescription", resourceCulture);
            }
        }

        public static string EmailReportsPresenter_CreateValidationRules_Email_Address_is_not_valid__You_may_enter_several_emails_separated_with_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("EmailReportsPresenter_CreateValidationRules_Email_Address_is_not_valid__You_may_ente" +
                        "r_several_emails_separated_with_ErrMsg", resourceCulture);
            }
        }

        public static string EmailReportsPresenter_CreateValidationRules_Email_Address_should_be_specified_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("EmailReportsPresenter_CreateValidationRules_Email_Address_should_be_specified_ErrMsg", resourceCulture);
            }
        }

        public static string EmailUsername
        {
            get
            {
                return ResourceManager.GetString("EmailUsername", resourceCulture);
            }
        }

        public static string EnabledToButtonTextConverter_Convert_Backup_Now
        {
            get
            {
                return ResourceManager.GetString("EnabledToButtonTextConverter_Convert_Backup_Now", resourceCulture);
            }
        }

        public static string EnabledToButtonTextConverter_Convert_Not_Available
        {
            get
            {
                return ResourceManager.GetString("EnabledToButtonTextConverter_Convert_Not_Available", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Accessing___
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Accessing___", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Caching___
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Caching___", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Failed_
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Failed_", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Generating_delta___
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Generating_delta___", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Preparing_file___
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Preparing_file___", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Process_completed_
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Process_completed_", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Success
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Success", resourceCulture);
            }
        }

        public static string EnumLocalizationExtention_Description_Uploading
        {
            get
            {
                return ResourceManager.GetString("EnumLocalizationExtention_Description_Uploading", resourceCulture);
            }
        }

        public static string ExceptionExtensions_FriendlyMessage_Details_
        {
            get
            {
                return ResourceManager.GetString("ExceptionExtensions_FriendlyMessage_Details_", resourceCulture);
            }
        }

        public static string ExchangeBackupManager_CopyFilesToTemporaryLocation_Database__0__backup_couldn_t_be_performed_due_to___1_
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupManager_CopyFilesToTemporaryLocation_Database__0__backup_couldn_t_be_pe" +
                        "rformed_due_to___1_", resourceCulture);
            }
        }

        public static string ExchangeBackupManager_CopyFilesToTemporaryLocation_Files_prepared_successfully_
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupManager_CopyFilesToTemporaryLocation_Files_prepared_successfully_", resourceCulture);
            }
        }

        public static string ExchangeBackupManager_GetTempFolderPath_Temp_backup_folder_is_not_provided_or_invalid_
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupManager_GetTempFolderPath_Temp_backup_folder_is_not_provided_or_invalid" +
                        "_", resourceCulture);
            }
        }

        public static string ExchangeBackupManager_Unable_To_Backup_Database__0__because_it_is_in_failed_state_
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupManager_Unable_To_Backup_Database__0__because_it_is_in_failed_state_", resourceCulture);
            }
        }

        public static string ExchangeBackupStepPresenter_AskExchangeCredentials_Please_provide_credentials_for_Exchange_Management_Console
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupStepPresenter_AskExchangeCredentials_Please_provide_credentials_for_Exch" +
                        "ange_Management_Console", resourceCulture);
            }
        }

        public static string ExchangeBackupStepView_FillDatabases__0__exchange_server_databases
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupStepView_FillDatabases__0__exchange_server_databases", resourceCulture);
            }
        }

        public static string ExchangeBackupStepView_FillDatabases_Server_is_unavailable__Try_again_later_
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupStepView_FillDatabases_Server_is_unavailable__Try_again_later_", resourceCulture);
            }
        }

        public static string ExchangeBackupStepView_lblCircularLoggingWarning_MouseHover_WARNING
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupStepView_lblCircularLoggingWarning_MouseHover_WARNING", resourceCulture);
            }
        }

        public static string ExchangeBackupViewModel_GetLastBackupDate_Never
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupViewModel_GetLastBackupDate_Never", resourceCulture);
            }
        }

        public static string ExchangeBackupViewModel_StartRemoveBackupExecute_MS_Exchange
        {
            get
            {
                return ResourceManager.GetString("ExchangeBackupViewModel_StartRemoveBackupExecute_MS_Exchange", resourceCulture);
            }
        }

        public static string ExchangeDatabase_SetIncBackupEveryValue_Incremental_backup_period_must_be_smaller_than_full_backup_period
        {
            get
            {
                return ResourceManager.GetString("ExchangeDatabase_SetIncBackupEveryValue_Incremental_backup_period_must_be_smaller_than" +
                        "_full_backup_period", resourceCulture);
            }
        }

        public static string ExchangeDatabaseHelper_GetDatabaseStatus_Exchange_console_authentication_failed__Please_check_password_expiration_policy__Wizard_will_now_close_
        {
            get
            {
                return ResourceManager.GetString("ExchangeDatabaseHelper_GetDatabaseStatus_Exchange_console_authentication_failed__Pleas" +
                        "e_check_password_expiration_policy__Wizard_will_now_close_", resourceCulture);
            }
        }

        public static string ExchangeDatabaseHelper_SetActualBackupDates_Exchange_console_authentication_failed__Please_check_password_expiration_policy__Wizard_will_now_close_
        {
            get
            {
                return ResourceManager.GetString("ExchangeDatabaseHelper_SetActualBackupDates_Exchange_console_authentication_failed__P" +
                        "lease_check_password_expiration_policy__Wizard_will_now_close_", resourceCulture);
            }
        }

        public static string ExchangeDatabaseHelper_SetActualBackupDates_Remote_connection_to_exchange_powershell_failed
        {
            get
            {
                return ResourceManager.GetString("ExchangeDatabaseHelper_SetActualBackupDates_Remote_connection_to_exchange_powershell_" +
                        "failed", resourceCulture);
            }
        }

        public static string ExternalLibraryManager_BackupSessionBegin_Backup_for__0__is_not_allowed__cancelling_backup_EventMsg
        {
            get
            {
                return ResourceManager.GetString("ExternalLibraryManager_BackupSessionBegin_Backup_for__0__is_not_allowed__cancelling_" +
                        "backup_EventMsg", resourceCulture);
            }
        }

        public static string FailedToApplyBackupPolicy
        {
            get
            {
                return ResourceManager.GetString("FailedToApplyBackupPolicy", resourceCulture);
            }
        }

        public static string FailedToUpload_InternetConnectionLost
        {
            get
            {
                return ResourceManager.GetString("FailedToUpload_InternetConnectionLost", resourceCulture);
            }
        }

        public static string FailedToUpload_ServerError
        {
            get
            {
                return ResourceManager.GetString("FailedToUpload_ServerError", resourceCulture);
            }
        }

        public static string File_not_found
        {
            get
            {
                return ResourceManager.GetString("File_not_found", resourceCulture);
            }
        }

        public static string FileBackupPerformer_AwaitAccessToNetworkConnection_Access_granted_EventMsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_AwaitAccessToNetworkConnection_Access_granted_EventMsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_AwaitAccessToNetworkConnection_Awaiting_access_to__0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_AwaitAccessToNetworkConnection_Awaiting_access_to__0_EventMsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_CalcFingerprints_Calculating_checksums_EventMsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_CalcFingerprints_Calculating_checksums_EventMsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_CalcFingerprints_The_file_is_infected_with_num_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_CalcFingerprints_The_file_is_infected_with_num_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_EndTimeReached_Backup_End_Time_reached_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_EndTimeReached_Backup_End_Time_reached_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_GetScannerBackupset_Scan_completed_num_files_found_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_GetScannerBackupset_Scan_completed_num_files_found_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_GetScannerBackupset_Scanning_filesystem_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_GetScannerBackupset_Scanning_filesystem_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_ProcessBatch_Protecting_files_locally___
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_ProcessBatch_Protecting_files_locally___", resourceCulture);
            }
        }

        public static string FileBackupPerformer_ProcessBatch_Uploading___EventMsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_ProcessBatch_Uploading___EventMsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_ProcessLockedUnits_Cannot_backup_locked_files_from_not_local_drives_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_ProcessLockedUnits_Cannot_backup_locked_files_from_not_local_drive" +
                        "s_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupPerformer_ProcessLockedUnits_Cannot_create_a_VSS_copy
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_ProcessLockedUnits_Cannot_create_a_VSS_copy", resourceCulture);
            }
        }

        public static string FileBackupPerformer_ProcessUncUnits_Cannot_connect_to___0___with___1______2_
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_ProcessUncUnits_Cannot_connect_to___0___with___1______2_", resourceCulture);
            }
        }

        public static string FileBackupPerformer_The_file_ransomware_evtmsg
        {
            get
            {
                return ResourceManager.GetString("FileBackupPerformer_The_file_ransomware_evtmsg", resourceCulture);
            }
        }

        public static string FileBackupViewModel_GetBackupSchedule_N_A
        {
            get
            {
                return ResourceManager.GetString("FileBackupViewModel_GetBackupSchedule_N_A", resourceCulture);
            }
        }

        public static string FileBackupViewModel_GetLastBackupDate_Never
        {
            get
            {
                return ResourceManager.GetString("FileBackupViewModel_GetLastBackupDate_Never", resourceCulture);
            }
        }

        public static string FileBackupViewModel_StartRemoveBackupExecute_File_and_Folder
        {
            get
            {
                return ResourceManager.GetString("FileBackupViewModel_StartRemoveBackupExecute_File_and_Folder", resourceCulture);
            }
        }

        public static string FileEnumerator_Next_Skipped__files_EvtMsg
        {
            get
            {
                return ResourceManager.GetString("FileEnumerator_Next_Skipped__files_EvtMsg", resourceCulture);
            }
        }

        public static string FileEnumerator_Next_Skipping__0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("FileEnumerator_Next_Skipping__0_EventMsg", resourceCulture);
            }
        }

        public static string FileFolderRetentionPolicy_Apply_Beginning_to_apply_retention_policies_
        {
            get
            {
                return ResourceManager.GetString("FileFolderRetentionPolicy_Apply_Beginning_to_apply_retention_policies_", resourceCulture);
            }
        }

        public static string FileFolderRetentionPolicy_Apply_Retention_policies____0__files_selected_for_removing_from_cloud_
        {
            get
            {
                return ResourceManager.GetString("FileFolderRetentionPolicy_Apply_Retention_policies____0__files_selected_for_removing" +
                        "_from_cloud_", resourceCulture);
            }
        }

        public static string FileFolderRetentionPolicy_Apply_Retention_policies_have_been_successfully_applied___0__files_removed_from_cloud_
        {
            get
            {
                return ResourceManager.GetString("FileFolderRetentionPolicy_Apply_Retention_policies_have_been_successfully_applied___" +
                        "0__files_removed_from_cloud_", resourceCulture);
            }
        }

        public static string FileFolderRetentionPolicy_Apply_Retention_Policies_have_removed__0__files_from_the_cloud_so_far___
        {
            get
            {
                return ResourceManager.GetString("FileFolderRetentionPolicy_Apply_Retention_Policies_have_removed__0__files_from_the_c" +
                        "loud_so_far___", resourceCulture);
            }
        }

        public static string FileFolderRetentionPolicy_Apply_There_was_an_error_applying_retention_policies___0__files_removed_from_cloud_
        {
            get
            {
                return ResourceManager.GetString("FileFolderRetentionPolicy_Apply_There_was_an_error_applying_retention_policies___0__" +
                        "files_removed_from_cloud_", resourceCulture);
            }
        }

        public static string FilesetItem_New_Duplication_found__Path___0___already_contains_entry_with_name___1__
        {
            get
            {
                return ResourceManager.GetString("FilesetItem_New_Duplication_found__Path___0___already_contains_entry_with_name___1__", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Backup_required_
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Backup_required_", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Data_Proсessed_
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Data_Proсessed_", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Failed_Items_
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Failed_Items_", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Protected_Files_
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Protected_Files_", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Total_Files_Processed
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Total_Files_Processed", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_FilesMonitorProgress_Unchanged_Files_
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_FilesMonitorProgress_Unchanged_Files_", resourceCulture);
            }
        }

        public static string FilesMonitorProgress_Progress__0__of__1_FormatMsg
        {
            get
            {
                return ResourceManager.GetString("FilesMonitorProgress_Progress__0__of__1_FormatMsg", resourceCulture);
            }
        }

        public static string ForgotPassword
        {
            get
            {
                return ResourceManager.GetString("ForgotPassword", resourceCulture);
            }
        }

        public static string FrmAbout_FrmAbout_All_rights_reserved
        {
            get
            {
                return ResourceManager.GetString("FrmAbout_FrmAbout_All_rights_reserved", resourceCulture);
            }
        }

        public static string FrmAccountExpired_FrmAccountExpired_Click_on_the__Extend_Subscription_Now__button_below_to_continue_to_get_multi_award_winning_continuous_and_automatic_offsite_data_protection_
        {
            get
            {
                return ResourceManager.GetString("FrmAccountExpired_FrmAccountExpired_Click_on_the__Extend_Subscription_Now__button_be" +
                        "low_to_continue_to_get_multi_award_winning_continuous_and_automatic_offsite_da" +
                        "ta_protection_", resourceCulture);
            }
        }

        public static string FrmAccountExpired_FrmAccountExpired_Contact_us_through_Web_Portal_to_continue_to_get_multi_award_winning_continuous_and_automatic_offsite_data_protection_for_your_data_
        {
            get
            {
                return ResourceManager.GetString("FrmAccountExpired_FrmAccountExpired_Contact_us_through_Web_Portal_to_continue_to_get" +
                        "_multi_award_winning_continuous_and_automatic_offsite_data_protection_for_your" +
                        "_data_", resourceCulture);
            }
        }

        public static string FrmAccountExpired_FrmAccountExpired_Extend_Subscription_Now
        {
            get
            {
                return ResourceManager.GetString("FrmAccountExpired_FrmAccountExpired_Extend_Subscription_Now", resourceCulture);
            }
        }

        public static string FrmAccountExpired_FrmAccountExpired_Go_To_Web_Portal
        {
            get
            {
                return ResourceManager.GetString("FrmAccountExpired_FrmAccountExpired_Go_To_Web_Portal", resourceCulture);
            }
        }

        public static string FrmAccountExpired_ShowDialog__0__Account_Expired
        {
            get
            {
                return ResourceManager.GetString("FrmAccountExpired_ShowDialog__0__Account_Expired", resourceCulture);
            }
        }

        public static string FrmChangeAccountTypeDialog_errorMsg_Passphrase_should_not_be_empty
        {
            get
            {
                return ResourceManager.GetString("FrmChangeAccountTypeDialog_errorMsg_Passphrase_should_not_be_empty", resourceCulture);
            }
        }

        public static string FrmChangeAccountTypeDialog_errorSecKeyNotEqualMsg_Passphrase_doesn_t_match
        {
            get
            {
                return ResourceManager.GetString("FrmChangeAccountTypeDialog_errorSecKeyNotEqualMsg_Passphrase_doesn_t_match", resourceCulture);
            }
        }

        public static string FrmChangeAccountTypeDialog_FrmChangeAccountTypeDialog_Your_current_account_type__Format
        {
            get
            {
                return ResourceManager.GetString("FrmChangeAccountTypeDialog_FrmChangeAccountTypeDialog_Your_current_account_type__Format", resourceCulture);
            }
        }

        public static string FrmClassicView_DisplaySearchResult_Found__0____1___files
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_DisplaySearchResult_Found__0____1___files", resourceCulture);
            }
        }

        public static string FrmClassicView_FrmClassicView_Load_Unlimited
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_FrmClassicView_Load_Unlimited", resourceCulture);
            }
        }

        public static string FrmClassicView_getSystemsDone_There_was_an_error_while_loading_items_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_getSystemsDone_There_was_an_error_while_loading_items_ErrMsg", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdCompleted_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdCompleted_ErrMsg", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdCompleted_Refresh_btnText
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdCompleted_Refresh_btnText", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdProgress_CleanUpDirectories_MsgFormat
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdProgress_CleanUpDirectories_MsgFormat", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdProgress_CleanUpFiles_MsgFormat
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdProgress_CleanUpFiles_MsgFormat", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdProgress_GettingDeletedFiles_MsgFormat
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdProgress_GettingDeletedFiles_MsgFormat", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdProgress_Refreshing_MsgFormat
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdProgress_Refreshing_MsgFormat", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdRunning_Cancel_BtnText
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdRunning_Cancel_BtnText", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdRunning_Canceling_BtnText
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdRunning_Canceling_BtnText", resourceCulture);
            }
        }

        public static string FrmClassicView_GrdRunning_Refreshing_lblText
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_GrdRunning_Refreshing_lblText", resourceCulture);
            }
        }

        public static string FrmClassicView_PopulateValues_Please_wait_WaitboxMsg
        {
            get
            {
                return ResourceManager.GetString("FrmClassicView_PopulateValues_Please_wait_WaitboxMsg", resourceCulture);
            }
        }

        public static string FrmFile_cannot_be_recovered_to_the_original_location
        {
            get
            {
                return ResourceManager.GetString("FrmFile_cannot_be_recovered_to_the_original_location", resourceCulture);
            }
        }

        public static string FrmLowCacheSpaceWarning_FrmLowCacheSpaceWarning_Caption
        {
            get
            {
                return ResourceManager.GetString("FrmLowCacheSpaceWarning_FrmLowCacheSpaceWarning_Caption", resourceCulture);
            }
        }

        public static string FrmNetworkConnection_btnOK_Click_Please_use_UNC_path_of_the_form_server_share_instead_of_mapped_drive_path_
        {
            get
            {
                return ResourceManager.GetString("FrmNetworkConnection_btnOK_Click_Please_use_UNC_path_of_the_form_server_share_inste" +
                        "ad_of_mapped_drive_path_", resourceCulture);
            }
        }

        public static string FrmNetworkConnection_btnOK_Click_The_UNC_path_should_be_of_the_form__server_share_Msg
        {
            get
            {
                return ResourceManager.GetString("FrmNetworkConnection_btnOK_Click_The_UNC_path_should_be_of_the_form__server_share_Msg", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Caching_Options
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Caching_Options", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Change_Account_Type
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Change_Account_Type", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Change_Language
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Change_Language", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Change_Password
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Change_Password", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Email_Backup_Reports
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Email_Backup_Reports", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_FIPS_Compliance_Options
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_FIPS_Compliance_Options", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Folders
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Folders", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Internet_Usage_Limits
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Internet_Usage_Limits", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_Protected_File_Type_Filters
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_Protected_File_Type_Filters", resourceCulture);
            }
        }

        public static string FrmOptions_InitializeListOptions_SSL_Options
        {
            get
            {
                return ResourceManager.GetString("FrmOptions_InitializeListOptions_SSL_Options", resourceCulture);
            }
        }

        public static string FrmRecovery_btnCancel_Click_Recovery_canceled
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnCancel_Click_Recovery_canceled", resourceCulture);
            }
        }

        public static string FrmRecovery_btnOpenFolder_Click_Directory___0___doesn_t_exist
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnOpenFolder_Click_Directory___0___doesn_t_exist", resourceCulture);
            }
        }

        public static string FrmRecovery_btnPause_Click_Pause
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnPause_Click_Pause", resourceCulture);
            }
        }

        public static string FrmRecovery_btnPause_Click_Recovery_paused
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnPause_Click_Recovery_paused", resourceCulture);
            }
        }

        public static string FrmRecovery_btnPause_Click_Recovery_resumed
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnPause_Click_Recovery_resumed", resourceCulture);
            }
        }

        public static string FrmRecovery_btnPause_Click_Resume
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_btnPause_Click_Resume", resourceCulture);
            }
        }

        public static string FrmRecovery_Default_TotalProgress_Text
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_Default_TotalProgress_Text", resourceCulture);
            }
        }

        public static string FrmRecovery_FileCounter_Text
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_FileCounter_Text", resourceCulture);
            }
        }

        public static string FrmRecovery_PushToNotifications_Errors_
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_PushToNotifications_Errors_", resourceCulture);
            }
        }

        public static string FrmRecovery_RecoveryCompleted_Recovery_completed_successfully_
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_RecoveryCompleted_Recovery_completed_successfully_", resourceCulture);
            }
        }

        public static string FrmRecovery_RecoveryCompleted_Recovery_completed_with_errors_
        {
            get
            {
                return ResourceManager.GetString("FrmRecovery_RecoveryCompleted_Recovery_completed_with_errors_", resourceCulture);
            }
        }

        public static string FrmReplace_FrmReplace_File__0__already_exists__Do_you_want_to_replace_it_
        {
            get
            {
                return ResourceManager.GetString("FrmReplace_FrmReplace_File__0__already_exists__Do_you_want_to_replace_it_", resourceCulture);
            }
        }

        public static string FrmSmartScannerResults_OpenNode_0_was_deleted_or_moved_FormatMsg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerResults_OpenNode_0_was_deleted_or_moved_FormatMsg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_btnAdd_Click_Sorry__this_folder_cannot_be_scanned_by_Smart_Scanner_msg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_btnAdd_Click_Sorry__this_folder_cannot_be_scanned_by_Smart_Sc" +
                        "anner_msg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_btnAdd_Click_This_folder_is_already_in_the_exclusion_list_msg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_btnAdd_Click_This_folder_is_already_in_the_exclusion_list_msg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_btnAdd_Click_This_is_a_subfolder_of_already_excluded_folder__It_cannot_be_included_msg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_btnAdd_Click_This_is_a_subfolder_of_already_excluded_folder_" +
                        "_It_cannot_be_included_msg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_btnAddExcludeFolders_Click_Selected_folder_is_a_parent_of_already_included_folder_and_cannot_be_added_to_exlusion_list_msg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_btnAddExcludeFolders_Click_Selected_folder_is_a_parent_of_al" +
                        "ready_included_folder_and_cannot_be_added_to_exlusion_list_msg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_btnAddExcludeFolders_Click_Selected_folder_is_in_inclusions_list_msg
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_btnAddExcludeFolders_Click_Selected_folder_is_in_inclusions_l" +
                        "ist_msg", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_FillListView__All_folders
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_FillListView__All_folders", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_FrmSmartScannerSettings_Setting_a_lower_value_will_find_more_files_but_increase_the_size_of_your_backup_Tooltip
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_FrmSmartScannerSettings_Setting_a_lower_value_will_find_more_" +
                        "files_but_increase_the_size_of_your_backup_Tooltip", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_FrmSmartScannerSettings_We_recommend_that_you_scan_for_files_no_larger_than__TooltipFormat
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_FrmSmartScannerSettings_We_recommend_that_you_scan_for_files_" +
                        "no_larger_than__TooltipFormat", resourceCulture);
            }
        }

        public static string FrmSmartScannerSettings_ltvScanLocations_SelectedIndexChanged_Remove
        {
            get
            {
                return ResourceManager.GetString("FrmSmartScannerSettings_ltvScanLocations_SelectedIndexChanged_Remove", resourceCulture);
            }
        }

        public static string FrmTooMuchDataToBackUp_FrmTooMuchDataToBackUp_You_have_selected_too_much_data_to_back_up__0_You_have_a__1__account_and_you_ve_already_selected__2__for_your_backup_set__0__0_Please_remove_some_files_and_folders_from_your_current__3__selection_
        {
            get
            {
                return ResourceManager.GetString("FrmTooMuchDataToBackUp_FrmTooMuchDataToBackUp_You_have_selected_too_much_data_to_bac" +
                        "k_up__0_You_have_a__1__account_and_you_ve_already_selected__2__for_your_backup" +
                        "_set__0__0_Please_remove_some_files_and_folders_from_your_current__3__selectio" +
                        "n_", resourceCulture);
            }
        }

        public static string FrmTooMuchDataToBackUp_FrmTooMuchDataToBackUp_You_have_selected_too_much_data_to_back_up__0_You_have_a__1__account_and_you_ve_selected__2__for_your_backup_set__0__0_Please_remove_some_files_and_folders_from_your_selection_
        {
            get
            {
                return ResourceManager.GetString("FrmTooMuchDataToBackUp_FrmTooMuchDataToBackUp_You_have_selected_too_much_data_to_bac" +
                        "k_up__0_You_have_a__1__account_and_you_ve_selected__2__for_your_backup_set__0__" +
                        "0_Please_remove_some_files_and_folders_from_your_selection_", resourceCulture);
            }
        }

        public static string FullName
        {
            get
            {
                return ResourceManager.GetString("FullName", resourceCulture);
            }
        }

        public static string GenericHomePage_AccountTypeTextBlock_UsedSpace_Text
        {
            get
            {
                return ResourceManager.GetString("GenericHomePage_AccountTypeTextBlock_UsedSpace_Text", resourceCulture);
            }
        }

        public static string GenericHomePage_UpgradeButton_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePage_UpgradeButton_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_AdvancedFolderBackup_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_AdvancedFolderBackup_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_BareMetal_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_BareMetal_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_AboutMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_AboutMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_CsvReportsMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_CsvReportsMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_LogoutMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_LogoutMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_OptionsMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_OptionsMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveAdvancedFolderBackupset_MenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveAdvancedFolderBackupset_MenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveBackupsetMenuitem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveBackupsetMenuitem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveBaremetalBackupset_MenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveBaremetalBackupset_MenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveExchangeServerBackupset_MenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveExchangeServerBackupset_MenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveFileFolderBackupset_MenuItem_Headr
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveFileFolderBackupset_MenuItem_Headr", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_RemoveSqlServerBackupset_MenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_RemoveSqlServerBackupset_MenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_SupportSingleMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_SupportSingleMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomePageView_ContextMenu_WebPortalMenuItem_Header
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_ContextMenu_WebPortalMenuItem_Header", resourceCulture);
            }
        }

        public static string GenericHomepageView_CreateISOButton_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomepageView_CreateISOButton_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomepageView_DysplayLogsHyperLink_Text
        {
            get
            {
                return ResourceManager.GetString("GenericHomepageView_DysplayLogsHyperLink_Text", resourceCulture);
            }
        }

        public static string GenericHomePageView_FileFolderBackup_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_FileFolderBackup_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_LocalBackup_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_LocalBackup_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_MSExchangeBackup_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_MSExchangeBackup_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_PromptForAccountType_Account_type_changing_caused_an_error_
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_PromptForAccountType_Account_type_changing_caused_an_error_", resourceCulture);
            }
        }

        public static string GenericHomepageView_RestoreLocalButton_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomepageView_RestoreLocalButton_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageView_SqlServerBackup_Label_Content
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageView_SqlServerBackup_Label_Content", resourceCulture);
            }
        }

        public static string GenericHomePageViewModel_AccountSizeText_Unlimited
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageViewModel_AccountSizeText_Unlimited", resourceCulture);
            }
        }

        public static string GenericHomePageViewModel_AccountTypeText__Account
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageViewModel_AccountTypeText__Account", resourceCulture);
            }
        }

        public static string GenericHomePageViewModel_AccountTypeText__Trial
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageViewModel_AccountTypeText__Trial", resourceCulture);
            }
        }

        public static string GenericHomePageViewModel_ShowHideLocalBackupText_Hide_Local_Backup
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageViewModel_ShowHideLocalBackupText_Hide_Local_Backup", resourceCulture);
            }
        }

        public static string GenericHomePageViewModel_ShowHideLocalBackupText_Show_Local_Backup
        {
            get
            {
                return ResourceManager.GetString("GenericHomePageViewModel_ShowHideLocalBackupText_Show_Local_Backup", resourceCulture);
            }
        }

        public static string GRD_CleanUp_Files
        {
            get
            {
                return ResourceManager.GetString("GRD_CleanUp_Files", resourceCulture);
            }
        }

        public static string GRD_CleanUp_Folders
        {
            get
            {
                return ResourceManager.GetString("GRD_CleanUp_Folders", resourceCulture);
            }
        }

        public static string GRD_Getting_Deleted_Files
        {
            get
            {
                return ResourceManager.GetString("GRD_Getting_Deleted_Files", resourceCulture);
            }
        }

        public static string HideDetails
        {
            get
            {
                return ResourceManager.GetString("HideDetails", resourceCulture);
            }
        }

        public static string HomePageBanner
        {
            get
            {
                return ResourceManager.GetString("HomePageBanner", resourceCulture);
            }
        }

        public static string ImageResource_GetBitmapFromFile_Error_load_image
        {
            get
            {
                return ResourceManager.GetString("ImageResource_GetBitmapFromFile_Error_load_image", resourceCulture);
            }
        }

        public static string ImageStreamArchivePolicy_EnumerateAndDeleteOnShare_Cannot_connect_to__0__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamArchivePolicy_EnumerateAndDeleteOnShare_Cannot_connect_to__0__1_EventMsg", resourceCulture);
            }
        }

        public static string ImageStreamArchivePolicy_NotifyStart_Deleting_all_contents_of_0_EvtMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamArchivePolicy_NotifyStart_Deleting_all_contents_of_0_EvtMsg", resourceCulture);
            }
        }

        public static string ImagestreamFilter_Description_All___log_files_will_be_skipped_
        {
            get
            {
                return ResourceManager.GetString("ImagestreamFilter_Description_All___log_files_will_be_skipped_", resourceCulture);
            }
        }

        public static string ImageStreamPolicyTypeExtensions_Description_Archive
        {
            get
            {
                return ResourceManager.GetString("ImageStreamPolicyTypeExtensions_Description_Archive", resourceCulture);
            }
        }

        public static string ImageStreamPolicyTypeExtensions_Description_CloudTimeLimited
        {
            get
            {
                return ResourceManager.GetString("ImageStreamPolicyTypeExtensions_Description_CloudTimeLimited", resourceCulture);
            }
        }

        public static string ImageStreamPolicyTypeExtensions_Description_ForeverSave
        {
            get
            {
                return ResourceManager.GetString("ImageStreamPolicyTypeExtensions_Description_ForeverSave", resourceCulture);
            }
        }

        public static string ImageStreamPolicyTypeExtensions_Description_Replicate
        {
            get
            {
                return ResourceManager.GetString("ImageStreamPolicyTypeExtensions_Description_Replicate", resourceCulture);
            }
        }

        public static string ImageStreamPolicyTypeExtensions_Description_TimeLimitedBackup
        {
            get
            {
                return ResourceManager.GetString("ImageStreamPolicyTypeExtensions_Description_TimeLimitedBackup", resourceCulture);
            }
        }

        public static string ImageStreamReplicatePolicy_Apply_Couldn_t_purge_old_versions_for__0__file_s__or_folder_s__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamReplicatePolicy_Apply_Couldn_t_purge_old_versions_for__0__file_s__or_folde" +
                        "r_s__1_EventMsg", resourceCulture);
            }
        }

        public static string ImageStreamReplicatePolicy_Apply_Purging_old_versions_EventMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamReplicatePolicy_Apply_Purging_old_versions_EventMsg", resourceCulture);
            }
        }

        public static string ImageStreamSchedulerStep_Submit_Cannot_save_settings_for__0_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamSchedulerStep_Submit_Cannot_save_settings_for__0_", resourceCulture);
            }
        }

        public static string ImageStreamStep_Add_Folder_0_is_already_added_ExeptionMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStep_Add_Folder_0_is_already_added_ExeptionMsg", resourceCulture);
            }
        }

        public static string ImageStreamStep_CheckHierarchy_Child_of_Folder_0_is_already_added_ExceptionMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStep_CheckHierarchy_Child_of_Folder_0_is_already_added_ExceptionMsg", resourceCulture);
            }
        }

        public static string ImageStreamStep_CheckHierarchy_Parent_of_Folder__0__is_already_added_ExeptionMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStep_CheckHierarchy_Parent_of_Folder__0__is_already_added_ExeptionMsg", resourceCulture);
            }
        }

        public static string ImageStreamStep_FolderSize_Folder_not_added_ExceptionMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStep_FolderSize_Folder_not_added_ExceptionMsg", resourceCulture);
            }
        }

        public static string ImageStreamStepPresenter_CalculateFoldersAndAddToView_Calculating_size_of_0_folders
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepPresenter_CalculateFoldersAndAddToView_Calculating_size_of_0_folders", resourceCulture);
            }
        }

        public static string ImageStreamStepPresenter_CalculateFolderSizeAndAddToView_Calculating_size_of__0_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepPresenter_CalculateFolderSizeAndAddToView_Calculating_size_of__0_", resourceCulture);
            }
        }

        public static string ImageStreamStepPresenter_Headline_Select_the_ImageStream_folders
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepPresenter_Headline_Select_the_ImageStream_folders", resourceCulture);
            }
        }

        public static string ImageStreamStepPresenter_Instruction_You_can_add_ImageStream_folders_by_pressing__Add__or__Add_Network_Connection__button_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepPresenter_Instruction_You_can_add_ImageStream_folders_by_pressing__Ad" +
                        "d__or__Add_Network_Connection__button_", resourceCulture);
            }
        }

        public static string ImageStreamStepView_AddPathImpl_Cannot_add___0_____1_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepView_AddPathImpl_Cannot_add___0_____1_", resourceCulture);
            }
        }

        public static string ImageStreamStepView_AddPathImpl_Directory_not_found
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepView_AddPathImpl_Directory_not_found", resourceCulture);
            }
        }

        public static string ImageStreamStepView_OpenDialogForNewFolder_Please_select_a_folder_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepView_OpenDialogForNewFolder_Please_select_a_folder_", resourceCulture);
            }
        }

        public static string ImageStreamStepView_OpenDialogForNewFolder_Please_use_0_button_to_add_network_location_
        {
            get
            {
                return ResourceManager.GetString("ImageStreamStepView_OpenDialogForNewFolder_Please_use_0_button_to_add_network_locati" +
                        "on_", resourceCulture);
            }
        }

        public static string ImageStreamTimeLimitedPolicy_NotifyStart_Deleting_all_files_from__0___which_were_uploaded_more_than__1__days_ago_EventMsg
        {
            get
            {
                return ResourceManager.GetString("ImageStreamTimeLimitedPolicy_NotifyStart_Deleting_all_files_from__0___which_were_uplo" +
                        "aded_more_than__1__days_ago_EventMsg", resourceCulture);
            }
        }

        public static string ImageStreamViewModel_GetLastBackupDate_Never
        {
            get
            {
                return ResourceManager.GetString("ImageStreamViewModel_GetLastBackupDate_Never", resourceCulture);
            }
        }

        public static string ImageStreamViewModel_StartRemoveBackupExecute_Advanced_folder
        {
            get
            {
                return ResourceManager.GetString("ImageStreamViewModel_StartRemoveBackupExecute_Advanced_folder", resourceCulture);
            }
        }

        public static string InteractiveEncKeyProvider_ShowDialog_UltraSafe_MAX_passphrase_is_not_provided_
        {
            get
            {
                return ResourceManager.GetString("InteractiveEncKeyProvider_ShowDialog_UltraSafe_MAX_passphrase_is_not_provided_", resourceCulture);
            }
        }

        public static string InternetConnectionEstablished
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionEstablished", resourceCulture);
            }
        }

        public static string InternetConnectionLost
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionLost", resourceCulture);
            }
        }

        public static string InternetSettingsPresenter_CreateValidationRules_Maximum_valid_port_number_is_65535
        {
            get
            {
                return ResourceManager.GetString("InternetSettingsPresenter_CreateValidationRules_Maximum_valid_port_number_is_65535", resourceCulture);
            }
        }

        public static string InternetSettingsPresenter_CreateValidationRules_Port_cannot_be_negative
        {
            get
            {
                return ResourceManager.GetString("InternetSettingsPresenter_CreateValidationRules_Port_cannot_be_negative", resourceCulture);
            }
        }

        public static string InternetSettingsPresenter_CreateValidationRules_Proxy_Address_should_be_a_valid_IP_address_
        {
            get
            {
                return ResourceManager.GetString("InternetSettingsPresenter_CreateValidationRules_Proxy_Address_should_be_a_valid_IP_ad" +
                        "dress_", resourceCulture);
            }
        }

        public static string InternetSettingsPresenter_CreateValidationRules_User_name_should_be_specified
        {
            get
            {
                return ResourceManager.GetString("InternetSettingsPresenter_CreateValidationRules_User_name_should_be_specified", resourceCulture);
            }
        }

        public static string LastBackup
        {
            get
            {
                return ResourceManager.GetString("LastBackup", resourceCulture);
            }
        }

        public static string LaunchForm_AdvancedButton_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_AdvancedButton_Active", resourceCulture);
            }
        }

        public static string LaunchForm_AdvancedButton_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_AdvancedButton_Normal", resourceCulture);
            }
        }

        public static string LaunchForm_Background
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_Background", resourceCulture);
            }
        }

        public static string LaunchForm_LocalBackup_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_LocalBackup_Active", resourceCulture);
            }
        }

        public static string LaunchForm_LocalBackup_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_LocalBackup_Normal", resourceCulture);
            }
        }

        public static string LaunchForm_LocalRecover_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_LocalRecover_Active", resourceCulture);
            }
        }

        public static string LaunchForm_LocalRecover_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_LocalRecover_Normal", resourceCulture);
            }
        }

        public static string LaunchForm_Logo
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_Logo", resourceCulture);
            }
        }

        public static string LaunchForm_MessageArea_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_MessageArea_Active", resourceCulture);
            }
        }

        public static string LaunchForm_MessageArea_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_MessageArea_Normal", resourceCulture);
            }
        }

        public static string LaunchForm_OnlineBackup_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_OnlineBackup_Active", resourceCulture);
            }
        }

        public static string LaunchForm_OnlineBackup_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_OnlineBackup_Normal", resourceCulture);
            }
        }

        public static string LaunchForm_OnlineRecover_Active
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_OnlineRecover_Active", resourceCulture);
            }
        }

        public static string LaunchForm_OnlineRecover_Normal
        {
            get
            {
                return ResourceManager.GetString("LaunchForm_OnlineRecover_Normal", resourceCulture);
            }
        }

        public static string LiveProtect_Name
        {
            get
            {
                return ResourceManager.GetString("LiveProtect_Name", resourceCulture);
            }
        }

        public static string LiveProtectIcon
        {
            get
            {
                return ResourceManager.GetString("LiveProtectIcon", resourceCulture);
            }
        }

        public static string LocalBackup_BackgroundImage
        {
            get
            {
                return ResourceManager.GetString("LocalBackup_BackgroundImage", resourceCulture);
            }
        }

        public static string LocalBackupConfigPresener_CreateValidationRules_Local_backup_destination_folder_should_be_specified_
        {
            get
            {
                return ResourceManager.GetString("LocalBackupConfigPresener_CreateValidationRules_Local_backup_destination_folder_shou" +
                        "ld_be_specified_", resourceCulture);
            }
        }

        public static string LocalBackupConfigPresener_OnSelectFolderClicked_To_enable_local_protection_
        {
            get
            {
                return ResourceManager.GetString("LocalBackupConfigPresener_OnSelectFolderClicked_To_enable_local_protection_", resourceCulture);
            }
        }

        public static string LocalBackupServer_BackupLocally_Could_not_protect_locally_file
        {
            get
            {
                return ResourceManager.GetString("LocalBackupServer_BackupLocally_Could_not_protect_locally_file", resourceCulture);
            }
        }

        public static string LocalBackupServer_BackupLocally_Not_enough_free_space_for_localbackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupServer_BackupLocally_Not_enough_free_space_for_localbackup", resourceCulture);
            }
        }

        public static string LocalBackupServer_BackupLocally_Not_enough_free_space_for_localbackup_in_folder
        {
            get
            {
                return ResourceManager.GetString("LocalBackupServer_BackupLocally_Not_enough_free_space_for_localbackup_in_folder", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupExcludesPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupExcludesPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupLocationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupLocationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupModePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupModePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupProgressPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupProgressPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupSchedulePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupSchedulePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_BackupSettingsPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_BackupSettingsPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_CreateIncremental
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_CreateIncremental", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_CustomLocation
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_CustomLocation", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_DefaultLocation
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_DefaultLocation", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_EditScedulePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_EditScedulePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_FullBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_FullBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_IncrementalBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_IncrementalBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_ManageLocalBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_ManageLocalBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_ManageScheduledBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_ManageScheduledBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_ManageSchedules
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_ManageSchedules", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreDestinationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreDestinationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreFilesetPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreFilesetPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreLocationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreLocationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreModePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreModePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreProgressPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreProgressPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_RestoreSettingsPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_RestoreSettingsPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_SelectExisting
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_SelectExisting", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_SetupIncrementalBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_SetupIncrementalBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_SummaryPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_SummaryPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_WhatDoYouWantToBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_WhatDoYouWantToBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Left_WhatDoYouWantToBackup_Note
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Left_WhatDoYouWantToBackup_Note", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Step
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Step", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupExcludesPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupExcludesPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupLocationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupLocationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupModePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupModePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupProgressPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupProgressPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupSchedulePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupSchedulePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_BackupSettingsPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_BackupSettingsPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_EditScedulePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_EditScedulePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_ManageLocalBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_ManageLocalBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_ManageScheduledBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_ManageScheduledBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreDestinationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreDestinationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreFilesetPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreFilesetPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreLocationPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreLocationPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreModePage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreModePage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreProgressPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreProgressPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_RestoreSettingsPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_RestoreSettingsPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_SetupIncrementalBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_SetupIncrementalBackup", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_SummaryPage
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_SummaryPage", resourceCulture);
            }
        }

        public static string LocalBackupStepForm_Title_WhatDoYouWantToBackup
        {
            get
            {
                return ResourceManager.GetString("LocalBackupStepForm_Title_WhatDoYouWantToBackup", resourceCulture);
            }
        }

        public static string LocalEncKey_LocalEncKey__passphrase__is_required_for_this_account_type_
        {
            get
            {
                return ResourceManager.GetString("LocalEncKey_LocalEncKey__passphrase__is_required_for_this_account_type_", resourceCulture);
            }
        }

        public static string LocalEncKey_MakeSecret_UltrasafeMax_accounts_are_not_supported_on_FIPS
        {
            get
            {
                return ResourceManager.GetString("LocalEncKey_MakeSecret_UltrasafeMax_accounts_are_not_supported_on_FIPS", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SecondRadioText
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SecondRadioText", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryIncremantal
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryIncremantal", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryIncremantalFull
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryIncremantalFull", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryIncremantalFullWithSchedule
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryIncremantalFullWithSchedule", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryIncremantalWithSchedule
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryIncremantalWithSchedule", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryNotIncremantal
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryNotIncremantal", resourceCulture);
            }
        }

        public static string LocalWizardSummary_SummaryNotIncremantalWithSchedule
        {
            get
            {
                return ResourceManager.GetString("LocalWizardSummary_SummaryNotIncremantalWithSchedule", resourceCulture);
            }
        }

        public static string LockedFileBackupNotSupportedException_ForImagestream_Locked_files_backup_for_Advanced_Folder_Backup_is_not_supported_
        {
            get
            {
                return ResourceManager.GetString("LockedFileBackupNotSupportedException_ForImagestream_Locked_files_backup_for_Advanced" +
                        "_Folder_Backup_is_not_supported_", resourceCulture);
            }
        }

        public static string LockedFileBackupNotSupportedException_ForNotLocal_Locked_files_backup_for_not_local_files_is_not_supported_
        {
            get
            {
                return ResourceManager.GetString("LockedFileBackupNotSupportedException_ForNotLocal_Locked_files_backup_for_not_local_f" +
                        "iles_is_not_supported_", resourceCulture);
            }
        }

        public static string Login_As_Admin
        {
            get
            {
                return ResourceManager.GetString("Login_As_Admin", resourceCulture);
            }
        }

        public static string Login_as_User
        {
            get
            {
                return ResourceManager.GetString("Login_as_User", resourceCulture);
            }
        }

        public static string Login_CaptionText
        {
            get
            {
                return ResourceManager.GetString("Login_CaptionText", resourceCulture);
            }
        }

        public static string LogInAutomatically
        {
            get
            {
                return ResourceManager.GetString("LogInAutomatically", resourceCulture);
            }
        }

        public static string LoginButton
        {
            get
            {
                return ResourceManager.GetString("LoginButton", resourceCulture);
            }
        }

        public static string LoginFormDescriptionText
        {
            get
            {
                return ResourceManager.GetString("LoginFormDescriptionText", resourceCulture);
            }
        }

        public static string LoginFormTitleText
        {
            get
            {
                return ResourceManager.GetString("LoginFormTitleText", resourceCulture);
            }
        }

        public static string LoginViewModel_Service_too_busy_or_unavailable
        {
            get
            {
                return ResourceManager.GetString("LoginViewModel_Service_too_busy_or_unavailable", resourceCulture);
            }
        }

        public static string LogoutButton
        {
            get
            {
                return ResourceManager.GetString("LogoutButton", resourceCulture);
            }
        }

        public static string lv_DateModified
        {
            get
            {
                return ResourceManager.GetString("lv_DateModified", resourceCulture);
            }
        }

        public static string lv_DateUpload
        {
            get
            {
                return ResourceManager.GetString("lv_DateUpload", resourceCulture);
            }
        }

        public static string lv_Name
        {
            get
            {
                return ResourceManager.GetString("lv_Name", resourceCulture);
            }
        }

        public static string lv_Size
        {
            get
            {
                return ResourceManager.GetString("lv_Size", resourceCulture);
            }
        }

        public static string lv_Type
        {
            get
            {
                return ResourceManager.GetString("lv_Type", resourceCulture);
            }
        }

        public static string MaintenanceCompleted
        {
            get
            {
                return ResourceManager.GetString("MaintenanceCompleted", resourceCulture);
            }
        }

        public static string MaintenancePleaseWait
        {
            get
            {
                return ResourceManager.GetString("MaintenancePleaseWait", resourceCulture);
            }
        }

        public static string MB_AppIsRunning
        {
            get
            {
                return ResourceManager.GetString("MB_AppIsRunning", resourceCulture);
            }
        }

        public static string MB_CannotCreateAccount
        {
            get
            {
                return ResourceManager.GetString("MB_CannotCreateAccount", resourceCulture);
            }
        }

        public static string MB_ChangePassword_ErrorChangingPassword
        {
            get
            {
                return ResourceManager.GetString("MB_ChangePassword_ErrorChangingPassword", resourceCulture);
            }
        }

        public static string MB_ChangePassword_PasswordChangeSuccess
        {
            get
            {
                return ResourceManager.GetString("MB_ChangePassword_PasswordChangeSuccess", resourceCulture);
            }
        }

        public static string MB_ConfigurationFileErrorText
        {
            get
            {
                return ResourceManager.GetString("MB_ConfigurationFileErrorText", resourceCulture);
            }
        }

        public static string MB_ConfirmEditFileSet
        {
            get
            {
                return ResourceManager.GetString("MB_ConfirmEditFileSet", resourceCulture);
            }
        }

        public static string MB_DeleteProgress_DeletedError
        {
            get
            {
                return ResourceManager.GetString("MB_DeleteProgress_DeletedError", resourceCulture);
            }
        }

        public static string MB_DeleteProgress_Question_Delete
        {
            get
            {
                return ResourceManager.GetString("MB_DeleteProgress_Question_Delete", resourceCulture);
            }
        }

        public static string MB_DeleteProgress_Question_DeleteSearchedFolder
        {
            get
            {
                return ResourceManager.GetString("MB_DeleteProgress_Question_DeleteSearchedFolder", resourceCulture);
            }
        }

        public static string MB_Error
        {
            get
            {
                return ResourceManager.GetString("MB_Error", resourceCulture);
            }
        }

        public static string MB_ErrorProtected
        {
            get
            {
                return ResourceManager.GetString("MB_ErrorProtected", resourceCulture);
            }
        }

        public static string MB_ErrorRefreshFromServer
        {
            get
            {
                return ResourceManager.GetString("MB_ErrorRefreshFromServer", resourceCulture);
            }
        }

        public static string MB_LocalBackupContainer_FileBusy
        {
            get
            {
                return ResourceManager.GetString("MB_LocalBackupContainer_FileBusy", resourceCulture);
            }
        }

        public static string MB_LocalBackupContainer_LocalBackup
        {
            get
            {
                return ResourceManager.GetString("MB_LocalBackupContainer_LocalBackup", resourceCulture);
            }
        }

        public static string MB_LocalBackupContainer_RunBackup
        {
            get
            {
                return ResourceManager.GetString("MB_LocalBackupContainer_RunBackup", resourceCulture);
            }
        }

        public static string MB_OnlineRecovery_FileNotSelect
        {
            get
            {
                return ResourceManager.GetString("MB_OnlineRecovery_FileNotSelect", resourceCulture);
            }
        }

        public static string MB_OnlineRecovery_PleaseSelectFile
        {
            get
            {
                return ResourceManager.GetString("MB_OnlineRecovery_PleaseSelectFile", resourceCulture);
            }
        }

        public static string MB_OnlineRecovery_PleaseSelectLocation
        {
            get
            {
                return ResourceManager.GetString("MB_OnlineRecovery_PleaseSelectLocation", resourceCulture);
            }
        }

        public static string MB_OnlineRecovery_SearchResult
        {
            get
            {
                return ResourceManager.GetString("MB_OnlineRecovery_SearchResult", resourceCulture);
            }
        }

        public static string MB_OnlineRecovery_SearchResultNoResults
        {
            get
            {
                return ResourceManager.GetString("MB_OnlineRecovery_SearchResultNoResults", resourceCulture);
            }
        }

        public static string MB_PasswordCannotBeChanged
        {
            get
            {
                return ResourceManager.GetString("MB_PasswordCannotBeChanged", resourceCulture);
            }
        }

        public static string MB_RecoverProgress_Question_Abort
        {
            get
            {
                return ResourceManager.GetString("MB_RecoverProgress_Question_Abort", resourceCulture);
            }
        }

        public static string MB_RecoverTo_NoFolderSelected
        {
            get
            {
                return ResourceManager.GetString("MB_RecoverTo_NoFolderSelected", resourceCulture);
            }
        }

        public static string MB_RightClickProtect_NoAuthenticated_Content
        {
            get
            {
                return ResourceManager.GetString("MB_RightClickProtect_NoAuthenticated_Content", resourceCulture);
            }
        }

        public static string MB_RightClickProtect_NoAuthenticated_Title
        {
            get
            {
                return ResourceManager.GetString("MB_RightClickProtect_NoAuthenticated_Title", resourceCulture);
            }
        }

        public static string MB_SuccessfullyProtected
        {
            get
            {
                return ResourceManager.GetString("MB_SuccessfullyProtected", resourceCulture);
            }
        }

        public static string MB_UnableCreateSchedule
        {
            get
            {
                return ResourceManager.GetString("MB_UnableCreateSchedule", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_CheckOfflineDatabases__0__Database_is_unavailable
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_CheckOfflineDatabases__0__Database_is_unavailable", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_CheckOfflineDatabases_Following_databases_are_not_available___0_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_CheckOfflineDatabases_Following_databases_are_not_available" +
                        "___0_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_CleanupFailedBackup__0__Database_backup_failed___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_CleanupFailedBackup__0__Database_backup_failed___1_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_CleanupFailedBackup_backup_cancelled
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_CleanupFailedBackup_backup_cancelled", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_CleanupTemporaryBackupFolder_Couldn_t_create_Backup_Local_Copy_at___0___Check_permissions_please__You_can_move_files_manually_from__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_CleanupTemporaryBackupFolder_Couldn_t_create_Backup_Local_Co" +
                        "py_at___0___Check_permissions_please__You_can_move_files_manually_from__1_Even" +
                        "tMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_FinalizeDatabaseBackup_Couldn_t_backup_all_data_for__0__1__database__Backup_will_be_performed_next_time_uploader_run_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_FinalizeDatabaseBackup_Couldn_t_backup_all_data_for__0__1__" +
                        "database__Backup_will_be_performed_next_time_uploader_run_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_LogCircularLoggingEnabled_Exchange_database__0___1___has_circular_logging_enabled__This_option_should_be_disabled_in_exchange_management_console_to_perform_incremental_backups_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_LogCircularLoggingEnabled_Exchange_database__0___1___has_ci" +
                        "rcular_logging_enabled__This_option_should_be_disabled_in_exchange_management_" +
                        "console_to_perform_incremental_backups_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_LogNoFiles_Error_occured_when_preparing_for_backup_database__0___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_LogNoFiles_Error_occured_when_preparing_for_backup_database" +
                        "__0___1_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_PrepareBackupStarted_Creating_temporary_backup_file_of__0__database_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_PrepareBackupStarted_Creating_temporary_backup_file_of__0__" +
                        "database_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_PrepareExchangeBackupCompleted_File_prepared_successfully_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_PrepareExchangeBackupCompleted_File_prepared_successfully_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_PurgePendingFolder_Couldn_t_complete_cleanup_for__0__1__2_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_PurgePendingFolder_Couldn_t_complete_cleanup_for__0__1__2_Ev" +
                        "entMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_PurgePendingFolder_Running_cloud_cleanup_for__0___1_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_PurgePendingFolder_Running_cloud_cleanup_for__0___1_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup__0___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup__0___1_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_a_full
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_a_full", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_an_Incremental
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_an_Incremental", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Error_occured_during_database_reupload
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Error_occured_during_database_reupload", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Please_check_provided_credentials_for_Exchange_Management_Console
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Please_check_provided_credentials_for_Exchange_Man" +
                        "agement_Console", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Please_provide_credentials_for_Exchange_Management_Console_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Please_provide_credentials_for_Exchange_Managemen" +
                        "t_Console_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Starting__0__backup_of__1___2__database
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Starting__0__backup_of__1___2__database", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_There_are_no_databases_set_up_for_backup_or_server_is_unavailable_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_There_are_no_databases_set_up_for_backup_or_serve" +
                        "r_is_unavailable_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Uploading___EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Uploading___EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_RunBackup_Writer_is_in_faulty_state__Please_restart__0__service_or_reboot_the_computer_
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_RunBackup_Writer_is_in_faulty_state__Please_restart__0__ser" +
                        "vice_or_reboot_the_computer_", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_Upload_Couldn_t_upload_all__0__data___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_Upload_Couldn_t_upload_all__0__data___1_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_UploadPendingFilesFromPreviousBackup_BackupInconsistent__0__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_UploadPendingFilesFromPreviousBackup_BackupInconsistent__0_" +
                        "_1_EventMsg", resourceCulture);
            }
        }

        public static string MSExchangeBackupPerformer_UploadPendingFilesFromPreviousBackup_Resume_uploading_interrupted_previous_backup__0__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSExchangeBackupPerformer_UploadPendingFilesFromPreviousBackup_Resume_uploading_inter" +
                        "rupted_previous_backup__0__1_EventMsg", resourceCulture);
            }
        }

        public static string MsExchangeBackupStatistics_DatabaseUnavailableHandler__0__Database_is_unavailable
        {
            get
            {
                return ResourceManager.GetString("MsExchangeBackupStatistics_DatabaseUnavailableHandler__0__Database_is_unavailable", resourceCulture);
            }
        }

        public static string MsExchangeBackupStatistics_FilesUnchangedHandler_Unchanged_Files
        {
            get
            {
                return ResourceManager.GetString("MsExchangeBackupStatistics_FilesUnchangedHandler_Unchanged_Files", resourceCulture);
            }
        }

        public static string MsExchangeMonitorProgress_Progress__0__of__1_
        {
            get
            {
                return ResourceManager.GetString("MsExchangeMonitorProgress_Progress__0__of__1_", resourceCulture);
            }
        }

        public static string MsiInstallAction_AnalyzeMsiExecCode_Installation_failed__MsiExec_returned_code__0_
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_AnalyzeMsiExecCode_Installation_failed__MsiExec_returned_code__0_", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Downloading_package___
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Downloading_package___", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Exception_occured_during_MsiExec_execution__0__1_
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Exception_occured_during_MsiExec_execution__0__1_", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Installatoin_failed
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Installatoin_failed", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Installed
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Installed", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Installing_msi_package___
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Installing_msi_package___", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_Internet_connection_problem__Refer_the_log_for_details_
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_Internet_connection_problem__Refer_the_log_for_details_", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_MsiExec_process_has_not_been_finished_after__0__sec_
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_MsiExec_process_has_not_been_finished_after__0__sec_", resourceCulture);
            }
        }

        public static string MsiInstallAction_Execute_No_internet_connection
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_Execute_No_internet_connection", resourceCulture);
            }
        }

        public static string MsiInstallAction_MsiInstallAction_Installed
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_MsiInstallAction_Installed", resourceCulture);
            }
        }

        public static string MsiInstallAction_MsiInstallAction_Not_Installed
        {
            get
            {
                return ResourceManager.GetString("MsiInstallAction_MsiInstallAction_Not_Installed", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_Cant_Perform_Differential_Backup
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_Cant_Perform_Differential_Backup", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_CheckOfflineDatabases__0__Database_is_unavailable_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_CheckOfflineDatabases__0__Database_is_unavailable_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_CheckOfflineDatabases_Following_databases_are_not_available___0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_CheckOfflineDatabases_Following_databases_are_not_available___0_" +
                        "EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_CleanupFailedBackup__0__Database_backup_failed___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_CleanupFailedBackup__0__Database_backup_failed___1_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_FinalizeDatabaseBackup_Couldn_t_backup_all_data_for__0__1__EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_FinalizeDatabaseBackup_Couldn_t_backup_all_data_for__0__1__EventMs" +
                        "g", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_LogNoFiles_Error_occured_when_preparing_for_backup_database__0___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_LogNoFiles_Error_occured_when_preparing_for_backup_database__0_" +
                        "__1_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_PrepareBackupCompleted_File_prepared_successfully_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_PrepareBackupCompleted_File_prepared_successfully_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_PrepareBackupStarted_Creating_temporary_backup_file_of__0__database_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_PrepareBackupStarted_Creating_temporary_backup_file_of__0__databa" +
                        "se_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_PurgePendingFolder_Couldn_t_complete_cleanup_for__0_1_2_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_PurgePendingFolder_Couldn_t_complete_cleanup_for__0_1_2_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_PurgePendingFolder_Running_cloud_cleanup_for__0___1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_PurgePendingFolder_Running_cloud_cleanup_for__0___1_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_RunBackup_a_full
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_RunBackup_a_full", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_RunBackup_an_Differential
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_RunBackup_an_Differential", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_RunBackup_Starting__0__backup_of__1___2__database_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_RunBackup_Starting__0__backup_of__1___2__database_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_RunBackup_There_are_no_databases_set_up_for_backup_or_server_is_unavailable_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_RunBackup_There_are_no_databases_set_up_for_backup_or_server_is_" +
                        "unavailable_EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_RunBackup_Uploading___EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_RunBackup_Uploading___EventMsg", resourceCulture);
            }
        }

        public static string MSSqlBackupPerformer_Upload_Couldn_t_upload_all__0__data__1_EventMsg
        {
            get
            {
                return ResourceManager.GetString("MSSqlBackupPerformer_Upload_Couldn_t_upload_all__0__data__1_EventMsg", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_btnTestConnection_Click_Connection_failed__Credential_invalid_or_server_instance_not_reachable_
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_btnTestConnection_Click_Connection_failed__Credential_invalid_or_" +
                        "server_instance_not_reachable_", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_btnTestConnection_Click_Connection_succesfull_
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_btnTestConnection_Click_Connection_succesfull_", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_btnTestConnection_Click_ErrMsg
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_btnTestConnection_Click_ErrMsg", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_Link
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_Link", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_Msg
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_Msg", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_MSQ_SQL_prerequisites_have_already_been_installed__You_need_to_restart_application_for_the_changes_to_take_effect_
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_CheckPrerequsitesExceptionHandler_MSQ_SQL_prerequisites_have_alre" +
                        "ady_been_installed__You_need_to_restart_application_for_the_changes_to_take_ef" +
                        "fect_", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_FillDatabases_Fetching_database_information_msg
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_FillDatabases_Fetching_database_information_msg", resourceCulture);
            }
        }

        public static string MsSqlBackupStepView_FillDatabases_No_MS_SQL_instances_found_for_this_machine_
        {
            get
            {
                return ResourceManager.GetString("MsSqlBackupStepView_FillDatabases_No_MS_SQL_instances_found_for_this_machine_", resourceCulture);
            }
        }

        public static string MsSqlDatabase_SetIncBackupEveryValue_Differential_backup_period_must_be_smaller_than_full_backup_period
        {
            get
            {
                return ResourceManager.GetString("MsSqlDatabase_SetIncBackupEveryValue_Differential_backup_period_must_be_smaller_than_f" +
                        "ull_backup_period", resourceCulture);
            }
        }

        public static string MsSqlDatabaseHelper_GetLastBackupTime_Could_t_find_part_of_Server_2012_Shared_Management_Objects__Please_install_and_restart_application_and_Offsite_Online_Backup_Service_
        {
            get
            {
                return ResourceManager.GetString("MsSqlDatabaseHelper_GetLastBackupTime_Could_t_find_part_of_Server_2012_Shared_Manageme" +
                        "nt_Objects__Please_install_and_restart_application_and_Offsite_Online_Backup_S" +
                        "ervice_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Backup_not_required_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Backup_not_required_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Backup_required_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Backup_required_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Current_Database_Progress_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Current_Database_Progress_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Failed_Databases_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Failed_Databases_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Protected_Databases_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Protected_Databases_", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_MsSqlMonitorProgress_Total_Databases_Processed
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_MsSqlMonitorProgress_Total_Databases_Processed", resourceCulture);
            }
        }

        public static string MsSqlMonitorProgress_Progress__0__of__1_
        {
            get
            {
                return ResourceManager.GetString("MsSqlMonitorProgress_Progress__0__of__1_", resourceCulture);
            }
        }

        public static string MsSqlSchedulerStep_InvalidBackupSettingsMessage
        {
            get
            {
                return ResourceManager.GetString("MsSqlSchedulerStep_InvalidBackupSettingsMessage", resourceCulture);
            }
        }

        public static string MsSqlSchedulerStep_InvalidCredentialOrInsufficientRightMessage
        {
            get
            {
                return ResourceManager.GetString("MsSqlSchedulerStep_InvalidCredentialOrInsufficientRightMessage", resourceCulture);
            }
        }

        public static string MsSqlSchedulerStep_ServerNoWritePermissionToShare
        {
            get
            {
                return ResourceManager.GetString("MsSqlSchedulerStep_ServerNoWritePermissionToShare", resourceCulture);
            }
        }

        public static string MsSqlServerBackupStepPresenter_Instruction_Backup_your__Server_securely_to_the_cloud__Use_the_controls_below_to_select_which_databases_to_back_up_and_your_retention_policy_Format
        {
            get
            {
                return ResourceManager.GetString("MsSqlServerBackupStepPresenter_Instruction_Backup_your__Server_securely_to_the_cloud_" +
                        "_Use_the_controls_below_to_select_which_databases_to_back_up_and_your_retentio" +
                        "n_policy_Format", resourceCulture);
            }
        }

        public static string NetShareBrowserDialog_AddLoadingTreeNode_Loading___
        {
            get
            {
                return ResourceManager.GetString("NetShareBrowserDialog_AddLoadingTreeNode_Loading___", resourceCulture);
            }
        }

        public static string NoInternet
        {
            get
            {
                return ResourceManager.GetString("NoInternet", resourceCulture);
            }
        }

        public static string OldServerBackupSchedulingFound
        {
            get
            {
                return ResourceManager.GetString("OldServerBackupSchedulingFound", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Account_Name
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Account_Name", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Backup_Date
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Backup_Date", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Files_that_were_backed_up
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Files_that_were_backed_up", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Files_that_were_not_backed_up
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Files_that_were_not_backed_up", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Files_that_were_not_changed
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Files_that_were_not_changed", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Machine_Name
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Machine_Name", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Total_amount_of_data_excluded_due_to_retention_policies
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Total_amount_of_data_excluded_due_to_reten" +
                        "tion_policies", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Total_Data_transferred
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Total_Data_transferred", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Total_number_of_files_excluded_due_to_retention_policies
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Total_number_of_files_excluded_due_to_ret" +
                        "ention_policies", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_BackupReportContent_Total_Number_of_files_processed
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_BackupReportContent_Total_Number_of_files_processed", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_AutoGeneratedNotice
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_AutoGeneratedNotice", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_Backup_cancelled_
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_Backup_cancelled_", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_Backup_Report_for
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_Backup_Report_for", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_Following_error_has_happened_during_backup__
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_Following_error_has_happened_during_backup__", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_HeaderText
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_HeaderText", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Body_Making_backup_simple__easy_and_affordable_
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Body_Making_backup_simple__easy_and_affordable_", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_FormatFails_Error
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_FormatFails_Error", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_FormatFails_File_s_
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_FormatFails_File_s_", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_FormatFails_Total_affected
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_FormatFails_Total_affected", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_FormatFails_Warning
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_FormatFails_Warning", resourceCulture);
            }
        }

        public static string OnlineBackupEmailReport_Type_
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupEmailReport_Type_", resourceCulture);
            }
        }

        public static string OnlineBackupFilter_OnlineBackupFilter_exclude_msg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupFilter_OnlineBackupFilter_exclude_msg", resourceCulture);
            }
        }

        public static string OnlineBackupFilter_OnlineBackupFilter_include_msg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupFilter_OnlineBackupFilter_include_msg", resourceCulture);
            }
        }

        public static string OnlineBackupFilter_OnlineBackupFilter_items_type_name_files
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupFilter_OnlineBackupFilter_items_type_name_files", resourceCulture);
            }
        }

        public static string OnlineBackupFilter_OnlineBackupFilter_items_type_name_folders
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupFilter_OnlineBackupFilter_items_type_name_folders", resourceCulture);
            }
        }

        public static string OnlineBackupFilter_OnlineBackupFilter_Will_incl_excl_by_wildcards_msg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupFilter_OnlineBackupFilter_Will_incl_excl_by_wildcards_msg", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Dispose__0__for__1__completed_
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Dispose__0__for__1__completed_", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Dispose_Email_report_is_sent_to___0__EventMsg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Dispose_Email_report_is_sent_to___0__EventMsg", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Dispose_Failed_to_backup__0__file_s__1__See_more_details_in_backup_session_info_EventMsg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Dispose_Failed_to_backup__0__file_s__1__See_more_details_in_back" +
                        "up_session_info_EventMsg", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Dispose_Failed_to_send_email_to___0__EventMsg
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Dispose_Failed_to_send_email_to___0__EventMsg", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Dispose_Report
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Dispose_Report", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Name__0__backup
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Name__0__backup", resourceCulture);
            }
        }

        public static string OnlineBackupSession_Name__0__for_folder___1__
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupSession_Name__0__for_folder___1__", resourceCulture);
            }
        }

        public static string OnlineBackupStep1_Desc
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupStep1_Desc", resourceCulture);
            }
        }

        public static string OnlineBackupStep1_Title
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupStep1_Title", resourceCulture);
            }
        }

        public static string OnlineBackupStep4_SecondRadioText
        {
            get
            {
                return ResourceManager.GetString("OnlineBackupStep4_SecondRadioText", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep1_AllowNext_Still_retrieving_data_from_the_server_
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep1_AllowNext_Still_retrieving_data_from_the_server_", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep1_Details
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep1_Details", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep1_Title
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep1_Title", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep2_Details
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep2_Details", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep2_Title
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep2_Title", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep3_Detaits
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep3_Detaits", resourceCulture);
            }
        }

        public static string OnlineRecoveryStep3_Title
        {
            get
            {
                return ResourceManager.GetString("OnlineRecoveryStep3_Title", resourceCulture);
            }
        }

        public static string Options_IntlCache_Minimal_threshold_for_Intellicahce_should_not_exceed_maximum_threshold
        {
            get
            {
                return ResourceManager.GetString("Options_IntlCache_Minimal_threshold_for_Intellicahce_should_not_exceed_maximum_thre" +
                        "shold", resourceCulture);
            }
        }

        public static string OptionsChangeAccountType_btnApplyChanges_Click_Account_type_successfully_changed_to_FormatMsg
        {
            get
            {
                return ResourceManager.GetString("OptionsChangeAccountType_btnApplyChanges_Click_Account_type_successfully_changed_to_F" +
                        "ormatMsg", resourceCulture);
            }
        }

        public static string OptionsChangeAccountType_btnApplyChanges_Click_Confirm_passphrase_mismatch_Msg
        {
            get
            {
                return ResourceManager.GetString("OptionsChangeAccountType_btnApplyChanges_Click_Confirm_passphrase_mismatch_Msg", resourceCulture);
            }
        }

        public static string OptionsChangeAccountType_btnApplyChanges_Click_Please_enter_passphrase_Msg
        {
            get
            {
                return ResourceManager.GetString("OptionsChangeAccountType_btnApplyChanges_Click_Please_enter_passphrase_Msg", resourceCulture);
            }
        }

        public static string OptionsChangeAccountType_btnApplyChanges_Click_Please_wait_Msg
        {
            get
            {
                return ResourceManager.GetString("OptionsChangeAccountType_btnApplyChanges_Click_Please_wait_Msg", resourceCulture);
            }
        }

        public static string OptionsChangeAccountType_OptionsChangeAccountType_Load_Please_wait_Msg
        {
            get
            {
                return ResourceManager.GetString("OptionsChangeAccountType_OptionsChangeAccountType_Load_Please_wait_Msg", resourceCulture);
            }
        }

        public static string OptionsFilterListsPresenter_File_filter_contains_invalid_chars
        {
            get
            {
                return ResourceManager.GetString("OptionsFilterListsPresenter_File_filter_contains_invalid_chars", resourceCulture);
            }
        }

        public static string OptionsFilterListsPresenter_Folder_filter_contains_invalid_chars_or_not_contains_wildcards
        {
            get
            {
                return ResourceManager.GetString("OptionsFilterListsPresenter_Folder_filter_contains_invalid_chars_or_not_contains_wil" +
                        "dcards", resourceCulture);
            }
        }

        public static string OptionsFilterListsPresenter_Please_set_filter
        {
            get
            {
                return ResourceManager.GetString("OptionsFilterListsPresenter_Please_set_filter", resourceCulture);
            }
        }

        public static string OptionsFips_EndEdit_FIPS_enforcement_settings_saved_successfully__Please_restart_application_for_the_changes_to_take_effect_
        {
            get
            {
                return ResourceManager.GetString("OptionsFips_EndEdit_FIPS_enforcement_settings_saved_successfully__Please_restart_appl" +
                        "ication_for_the_changes_to_take_effect_", resourceCulture);
            }
        }

        public static string OptionsFips_EndEdit_Unable_to_save_FIPS_enforcement_settings
        {
            get
            {
                return ResourceManager.GetString("OptionsFips_EndEdit_Unable_to_save_FIPS_enforcement_settings", resourceCulture);
            }
        }

        public static string OptionsSpeedThrottling_InitializeSizeUnitList_KbS
        {
            get
            {
                return ResourceManager.GetString("OptionsSpeedThrottling_InitializeSizeUnitList_KbS", resourceCulture);
            }
        }

        public static string OptionsSpeedThrottling_InitializeSizeUnitList_MbS
        {
            get
            {
                return ResourceManager.GetString("OptionsSpeedThrottling_InitializeSizeUnitList_MbS", resourceCulture);
            }
        }

        public static string OptionsThrottling_InitializeSizeUnitList_GB
        {
            get
            {
                return ResourceManager.GetString("OptionsThrottling_InitializeSizeUnitList_GB", resourceCulture);
            }
        }

        public static string OptionsThrottling_InitializeSizeUnitList_MB
        {
            get
            {
                return ResourceManager.GetString("OptionsThrottling_InitializeSizeUnitList_MB", resourceCulture);
            }
        }

        public static string OptionsThrottling_ValidateOption_Please_set_daily_traffic_limit_to_at_least_MB_FOrmatMsg
        {
            get
            {
                return ResourceManager.GetString("OptionsThrottling_ValidateOption_Please_set_daily_traffic_limit_to_at_least_MB_FOrmat" +
                        "Msg", resourceCulture);
            }
        }

        public static string OptionsThrottling_ValidateOption_Please_set_speed_bandwitdth_limit_to_at_least_Kb_FOrmatMsg
        {
            get
            {
                return ResourceManager.GetString("OptionsThrottling_ValidateOption_Please_set_speed_bandwitdth_limit_to_at_least_Kb_FOrm" +
                        "atMsg", resourceCulture);
            }
        }

        public static string ParagonBackupPerformer_ProcessBatch_UploadingPrevBackup___EventMsg
        {
            get
            {
                return ResourceManager.GetString("ParagonBackupPerformer_ProcessBatch_UploadingPrevBackup___EventMsg", resourceCulture);
            }
        }

        public static string PasswordText
        {
            get
            {
                return ResourceManager.GetString("PasswordText", resourceCulture);
            }
        }

        public static string PhoneNumber
        {
            get
            {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }

        public static string PleaseWait
        {
            get
            {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_Destination_drive_ref
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_Destination_drive_ref", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_Duplicated_Source_drive_error
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_Duplicated_Source_drive_error", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_Forbidden_char_in_SystemName
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_Forbidden_char_in_SystemName", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_Max_length_of_System_Name_is_15_chars
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_Max_length_of_System_Name_is_15_chars", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_Source_drive_ref
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_Source_drive_ref", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_SystemName_cannot_be_empty
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_SystemName_cannot_be_empty", resourceCulture);
            }
        }

        public static string RenvavexSettings_Validate_There_are_no_mappings_error
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_Validate_There_are_no_mappings_error", resourceCulture);
            }
        }

        public static string RenvavexSettings_ValidateDrive_drive_cannot_be_empty_error
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_ValidateDrive_drive_cannot_be_empty_error", resourceCulture);
            }
        }

        public static string RenvavexSettings_ValidateDrive_Drive_name_can_only_include_latin_letters_error
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_ValidateDrive_Drive_name_can_only_include_latin_letters_error", resourceCulture);
            }
        }

        public static string RenvavexSettings_ValidateDrive_drive_name_is_too_long_error
        {
            get
            {
                return ResourceManager.GetString("RenvavexSettings_ValidateDrive_drive_name_is_too_long_error", resourceCulture);
            }
        }

        public static string Preparing
        {
            get
            {
                return ResourceManager.GetString("Preparing", resourceCulture);
            }
        }

        public static string ProcessingLockedFiles
        {
            get
            {
                return ResourceManager.GetString("ProcessingLockedFiles", resourceCulture);
            }
        }

        public static string Program_Application_ThreadException_Online_Backup__Application_ErrorMsg
        {
            get
            {
                return ResourceManager.GetString("Program_Application_ThreadException_Online_Backup__Application_ErrorMsg", resourceCulture);
            }
        }

        public static string Program_CurrentDomain_UnhandledException_Online_Backup__Fatal_ErrorMsg
        {
            get
            {
                return ResourceManager.GetString("Program_CurrentDomain_UnhandledException_Online_Backup__Fatal_ErrorMsg", resourceCulture);
            }
        }

        public static string ProxyAddress
        {
            get
            {
                return ResourceManager.GetString("ProxyAddress", resourceCulture);
            }
        }

        public static string ProxyPort
        {
            get
            {
                return ResourceManager.GetString("ProxyPort", resourceCulture);
            }
        }

        public static string ProxySettings
        {
            get
            {
                return ResourceManager.GetString("ProxySettings", resourceCulture);
            }
        }

        public static string RadialPoint_SignUp_Error_EntityQuotaOutOfRange
        {
            get
            {
                return ResourceManager.GetString("RadialPoint_SignUp_Error_EntityQuotaOutOfRange", resourceCulture);
            }
        }

        public static string RadialPoint_SignUp_Error_InvalidInputParameters
        {
            get
            {
                return ResourceManager.GetString("RadialPoint_SignUp_Error_InvalidInputParameters", resourceCulture);
            }
        }

        public static string RadialPoint_SignUp_Error_PaymentPlanNotFound
        {
            get
            {
                return ResourceManager.GetString("RadialPoint_SignUp_Error_PaymentPlanNotFound", resourceCulture);
            }
        }

        public static string RadialPoint_SignUp_Error_UnexpectedError
        {
            get
            {
                return ResourceManager.GetString("RadialPoint_SignUp_Error_UnexpectedError", resourceCulture);
            }
        }

        public static string RadialPoint_SignUp_Error_UserNameAlreadyTaken
        {
            get
            {
                return ResourceManager.GetString("RadialPoint_SignUp_Error_UserNameAlreadyTaken", resourceCulture);
            }
        }

        public static string RadialPointBuild_SignUpButtonText_Create_an_Account
        {
            get
            {
                return ResourceManager.GetString("RadialPointBuild_SignUpButtonText_Create_an_Account", resourceCulture);
            }
        }

        public static string RealPhone
        {
            get
            {
                return ResourceManager.GetString("RealPhone", resourceCulture);
            }
        }

        public static string Recovery_is_failed
        {
            get
            {
                return ResourceManager.GetString("Recovery_is_failed", resourceCulture);
            }
        }

        public static string RecoveryControl_RecoveryControl_Date
        {
            get
            {
                return ResourceManager.GetString("RecoveryControl_RecoveryControl_Date", resourceCulture);
            }
        }

        public static string RecoveryControl_RecoveryControl_Name
        {
            get
            {
                return ResourceManager.GetString("RecoveryControl_RecoveryControl_Name", resourceCulture);
            }
        }

        public static string RecoveryControl_RecoveryControl_Size
        {
            get
            {
                return ResourceManager.GetString("RecoveryControl_RecoveryControl_Size", resourceCulture);
            }
        }

        public static string RecoveryControl_RecoveryControl_Type
        {
            get
            {
                return ResourceManager.GetString("RecoveryControl_RecoveryControl_Type", resourceCulture);
            }
        }

        public static string RecoveryHelper_GetRecoveryRecordsFromWeb_Couldn_t_get_recovery_data_from_the_server__Server_returned__null__recovery_records_
        {
            get
            {
                return ResourceManager.GetString("RecoveryHelper_GetRecoveryRecordsFromWeb_Couldn_t_get_recovery_data_from_the_server__" +
                        "Server_returned__null__recovery_records_", resourceCulture);
            }
        }

        public static string RecoveryHelper_GetRecoveryRecordsFromWeb_Server_response_____0__
        {
            get
            {
                return ResourceManager.GetString("RecoveryHelper_GetRecoveryRecordsFromWeb_Server_response_____0__", resourceCulture);
            }
        }

        public static string RecoveryInfoInconsistantData
        {
            get
            {
                return ResourceManager.GetString("RecoveryInfoInconsistantData", resourceCulture);
            }
        }

        public static string RecoveryJob_RecoveryFileEvent
        {
            get
            {
                return ResourceManager.GetString("RecoveryJob_RecoveryFileEvent", resourceCulture);
            }
        }

        public static string RecoveryProcessor_DownloadFile_Error_recovering_file___0_
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_DownloadFile_Error_recovering_file___0_", resourceCulture);
            }
        }

        public static string RecoveryProcessor_DownloadFile_UltrasafeMax_data_is_not_available_for_recovery_on_FIPS
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_DownloadFile_UltrasafeMax_data_is_not_available_for_recovery_on_FIPS", resourceCulture);
            }
        }

        public static string RecoveryProcessor_DownloadFile_Uncompressing___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_DownloadFile_Uncompressing___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_Extracting
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_Extracting", resourceCulture);
            }
        }

        public static string RecoveryProcessor_File_Failed_Restarting
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_File_Failed_Restarting", resourceCulture);
            }
        }

        public static string RecoveryProcessor_OnFileError_Restore_was_cancelled
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_OnFileError_Restore_was_cancelled", resourceCulture);
            }
        }

        public static string RecoveryProcessor_OnFileError_Server_response_
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_OnFileError_Server_response_", resourceCulture);
            }
        }

        public static string RecoveryProcessor_OnFileError_There_was_an_error_while_communicating_to_the_server_
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_OnFileError_There_was_an_error_while_communicating_to_the_server_", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverBatch_Could_not_recover_selected_version__Recovered_older_version_instead____0___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverBatch_Could_not_recover_selected_version__Recovered_older_ver" +
                        "sion_instead____0___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverBatch_File_was_not_found_on_server_
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverBatch_File_was_not_found_on_server_", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverBatch_There_was_an_error_while_file_was_recovering
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverBatch_There_was_an_error_while_file_was_recovering", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverFile_Downloading_delta___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverFile_Downloading_delta___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverFile_Merging___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverFile_Merging___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverFile_Moving_to_destination_directory___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverFile_Moving_to_destination_directory___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RecoverFile_Path__0__contained_illegal_characters_and_was_changed_to__1_
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RecoverFile_Path__0__contained_illegal_characters_and_was_changed_t" +
                        "o__1_", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RunRecovery_Building_files_list___
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RunRecovery_Building_files_list___", resourceCulture);
            }
        }

        public static string RecoveryProcessor_RunRecovery_Invalid_Encryption_key__Failed_to_receive_response_from_remote_server
        {
            get
            {
                return ResourceManager.GetString("RecoveryProcessor_RunRecovery_Invalid_Encryption_key__Failed_to_receive_response_fro" +
                        "m_remote_server", resourceCulture);
            }
        }

        public static string RecoveryService_DeleteImpl_file__0__should_have_a_parent_folder_for_deletion
        {
            get
            {
                return ResourceManager.GetString("RecoveryService_DeleteImpl_file__0__should_have_a_parent_folder_for_deletion", resourceCulture);
            }
        }

        public static string Refresh
        {
            get
            {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }

        public static string RemoteBackupPolicyApplied
        {
            get
            {
                return ResourceManager.GetString("RemoteBackupPolicyApplied", resourceCulture);
            }
        }

        public static string RemoteBackupPolicyNotSet
        {
            get
            {
                return ResourceManager.GetString("RemoteBackupPolicyNotSet", resourceCulture);
            }
        }

        public static string RequestingBaremetalSettings
        {
            get
            {
                return ResourceManager.GetString("RequestingBaremetalSettings", resourceCulture);
            }
        }

        public static string RequestingRemoteBackupPolicy
        {
            get
            {
                return ResourceManager.GetString("RequestingRemoteBackupPolicy", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_CanExecute__0__is_backing_up_some_data_and_cannot_be_restarted_now
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_CanExecute__0__is_backing_up_some_data_and_cannot_be_resta" +
                        "rted_now", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Description__0__restart
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Description__0__restart", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute__0___Service_should_be_restarted_manually_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute__0___Service_should_be_restarted_manually_", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Cannot_be_restarted
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Cannot_be_restarted", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Exception_occured_during_service_restart__0___Try_to_restart__1__manually_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Exception_occured_during_service_restart__0___Try" +
                        "_to_restart__1__manually_", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Restart_not_required
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Restart_not_required", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Service_is_not_responding_during__0__sec__Try_to_restart__1__service_manually_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Service_is_not_responding_during__0__sec__Try_to_" +
                        "restart__1__service_manually_", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Service_not_restarted
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Service_not_restarted", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Service_restarted
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Service_restarted", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Starting_service_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Starting_service_", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_Execute_Stopping_service_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_Execute_Stopping_service_", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_RestartBackupServiceAction_Not_running_or_undefined
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_RestartBackupServiceAction_Not_running_or_undefined", resourceCulture);
            }
        }

        public static string RestartBackupServiceAction_RestartBackupServiceAction_Running__not_restarted_yet_
        {
            get
            {
                return ResourceManager.GetString("RestartBackupServiceAction_RestartBackupServiceAction_Running__not_restarted_yet_", resourceCulture);
            }
        }

        public static string RestoreButton_TextBlock_Text
        {
            get
            {
                return ResourceManager.GetString("RestoreButton_TextBlock_Text", resourceCulture);
            }
        }

        public static string RetentionPolicyManager_ApplyRetentionPolicy_Applying_retention_policy___
        {
            get
            {
                return ResourceManager.GetString("RetentionPolicyManager_ApplyRetentionPolicy_Applying_retention_policy___", resourceCulture);
            }
        }

        public static string RetentionPolicyManager_ApplyRetentionPolicy_Failed_to_apply_retention_policy___0_
        {
            get
            {
                return ResourceManager.GetString("RetentionPolicyManager_ApplyRetentionPolicy_Failed_to_apply_retention_policy___0_", resourceCulture);
            }
        }

        public static string RetrievingRecoveryInfo
        {
            get
            {
                return ResourceManager.GetString("RetrievingRecoveryInfo", resourceCulture);
            }
        }

        public static string RightClickProtectMenuName
        {
            get
            {
                return ResourceManager.GetString("RightClickProtectMenuName", resourceCulture);
            }
        }

        public static string RunningBackup
        {
            get
            {
                return ResourceManager.GetString("RunningBackup", resourceCulture);
            }
        }

        public static string RunningBackupFormat
        {
            get
            {
                return ResourceManager.GetString("RunningBackupFormat", resourceCulture);
            }
        }

        public static string RunningBaremetalBackup
        {
            get
            {
                return ResourceManager.GetString("RunningBaremetalBackup", resourceCulture);
            }
        }

        public static string RunningBaremetalBackupCompleted
        {
            get
            {
                return ResourceManager.GetString("RunningBaremetalBackupCompleted", resourceCulture);
            }
        }

        public static string RunningBaremetalBackupError
        {
            get
            {
                return ResourceManager.GetString("RunningBaremetalBackupError", resourceCulture);
            }
        }

        public static string RunningBaremetalLocalRetention
        {
            get
            {
                return ResourceManager.GetString("RunningBaremetalLocalRetention", resourceCulture);
            }
        }

        public static string RunningBaremetalLocalRetentionCompleted
        {
            get
            {
                return ResourceManager.GetString("RunningBaremetalLocalRetentionCompleted", resourceCulture);
            }
        }

        public static string SAgentContext_AgentViewClosing_Backup_still_running
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_AgentViewClosing_Backup_still_running", resourceCulture);
            }
        }

        public static string SAgentContext_CancelBackup_Cancelling_backup___
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_CancelBackup_Cancelling_backup___", resourceCulture);
            }
        }

        public static string SAgentContext_menuItemCancel__Cancel
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_menuItemCancel__Cancel", resourceCulture);
            }
        }

        public static string SAgentContext_menuItemExit_E_xit
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_menuItemExit_E_xit", resourceCulture);
            }
        }

        public static string SAgentContext_menuItemShow__Show
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_menuItemShow__Show", resourceCulture);
            }
        }

        public static string SAgentContext_SAgentContext_Backup_service_startup_mode_is_Delayed_Start__Service_has_not_been_started_yet__Please_wait_a_minute_and_try_again_
        {
            get
            {
                return ResourceManager.GetString("SAgentContext_SAgentContext_Backup_service_startup_mode_is_Delayed_Start__Service_has" +
                        "_not_been_started_yet__Please_wait_a_minute_and_try_again_", resourceCulture);
            }
        }

        public static string SAgentWinServiceIsNotRunning
        {
            get
            {
                return ResourceManager.GetString("SAgentWinServiceIsNotRunning", resourceCulture);
            }
        }

        public static string SampleEmailText
        {
            get
            {
                return ResourceManager.GetString("SampleEmailText", resourceCulture);
            }
        }

        public static string SaveButton
        {
            get
            {
                return ResourceManager.GetString("SaveButton", resourceCulture);
            }
        }

        public static string ScannerStepPresenter_Headline_Select_the_files_to_protect
        {
            get
            {
                return ResourceManager.GetString("ScannerStepPresenter_Headline_Select_the_files_to_protect", resourceCulture);
            }
        }

        public static string ScannerStepPresenter_Instruction_
        {
            get
            {
                return ResourceManager.GetString("ScannerStepPresenter_Instruction_", resourceCulture);
            }
        }

        public static string SchedulerStepPresenter_Headline_Backup_schedule_and_email_reporting
        {
            get
            {
                return ResourceManager.GetString("SchedulerStepPresenter_Headline_Backup_schedule_and_email_reporting", resourceCulture);
            }
        }

        public static string SchedulerStepPresenter_Instruction_Set_your_backup_schedule_and_email_reporting_options
        {
            get
            {
                return ResourceManager.GetString("SchedulerStepPresenter_Instruction_Set_your_backup_schedule_and_email_reporting_optio" +
                        "ns", resourceCulture);
            }
        }

        public static string SearchFiles_Date
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_Date", resourceCulture);
            }
        }

        public static string SearchFiles_DateAny
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_DateAny", resourceCulture);
            }
        }

        public static string SearchFiles_DateToday
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_DateToday", resourceCulture);
            }
        }

        public static string SearchFiles_Description
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_Description", resourceCulture);
            }
        }

        public static string SearchFiles_NameFile
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_NameFile", resourceCulture);
            }
        }

        public static string SearchFiles_NameFileAny
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_NameFileAny", resourceCulture);
            }
        }

        public static string SearchFiles_SizeAny
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_SizeAny", resourceCulture);
            }
        }

        public static string SearchFiles_SizeEqual
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_SizeEqual", resourceCulture);
            }
        }

        public static string SearchFiles_SizeLess
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_SizeLess", resourceCulture);
            }
        }

        public static string SearchFiles_SizeMore
        {
            get
            {
                return ResourceManager.GetString("SearchFiles_SizeMore", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_In_which_town_were_you_born_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_In_which_town_were_you_born_", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_What_is_your_favorite_author_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_What_is_your_favorite_author_", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_What_is_your_mother_s_maiden_name_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_What_is_your_mother_s_maiden_name_", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_What_was_the_make_of_your_first_car_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_What_was_the_make_of_your_first_car_", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_What_was_the_name_of_your_first_pet_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_What_was_the_name_of_your_first_pet_", resourceCulture);
            }
        }

        public static string SecretQuestions_secretQuestions_What_was_your_high_school_mascot_
        {
            get
            {
                return ResourceManager.GetString("SecretQuestions_secretQuestions_What_was_your_high_school_mascot_", resourceCulture);
            }
        }

        public static string SecurityCode
        {
            get
            {
                return ResourceManager.GetString("SecurityCode", resourceCulture);
            }
        }

        public static string SendSecurityCodeButton
        {
            get
            {
                return ResourceManager.GetString("SendSecurityCodeButton", resourceCulture);
            }
        }

        public static string ServerBackupBackground
        {
            get
            {
                return ResourceManager.GetString("ServerBackupBackground", resourceCulture);
            }
        }

        public static string ServerBackupStep_GetPresenter_Internal_error_occured__Please_try_again_later_
        {
            get
            {
                return ResourceManager.GetString("ServerBackupStep_GetPresenter_Internal_error_occured__Please_try_again_later_", resourceCulture);
            }
        }

        public static string ServerBackupStep_GetPresenter_No_Internet_connection__Please_try_again_later_
        {
            get
            {
                return ResourceManager.GetString("ServerBackupStep_GetPresenter_No_Internet_connection__Please_try_again_later_", resourceCulture);
            }
        }

        public static string ServerBackupStepPresenter_Headline_Select_the_databases_to_protect
        {
            get
            {
                return ResourceManager.GetString("ServerBackupStepPresenter_Headline_Select_the_databases_to_protect", resourceCulture);
            }
        }

        public static string ServerBackupStepPresenter_Instruction_Backup_your__0__Server_securely_to_the_cloud__Use_the_controls_below_to_select_which_mailbox_database_or_storage_group_you_would_like_to_back_up_
        {
            get
            {
                return ResourceManager.GetString("ServerBackupStepPresenter_Instruction_Backup_your__0__Server_securely_to_the_cloud__" +
                        "Use_the_controls_below_to_select_which_mailbox_database_or_storage_group_you_w" +
                        "ould_like_to_back_up_", resourceCulture);
            }
        }

        public static string ServerBackupStepPresenter_ValidateDatabase_Please_select_temp_backup_folder_
        {
            get
            {
                return ResourceManager.GetString("ServerBackupStepPresenter_ValidateDatabase_Please_select_temp_backup_folder_", resourceCulture);
            }
        }

        public static string ServerSchedulerBackground
        {
            get
            {
                return ResourceManager.GetString("ServerSchedulerBackground", resourceCulture);
            }
        }

        public static string ServerSchedulerStepPresenter_Headline_Please_select_time_for_databases_to_back_up_
        {
            get
            {
                return ResourceManager.GetString("ServerSchedulerStepPresenter_Headline_Please_select_time_for_databases_to_back_up_", resourceCulture);
            }
        }

        public static string ServerSchedulerStepPresenter_Instruction_Please_select_time_for_databases_to_back_up_
        {
            get
            {
                return ResourceManager.GetString("ServerSchedulerStepPresenter_Instruction_Please_select_time_for_databases_to_back_up_", resourceCulture);
            }
        }

        public static string ServerSchedulerStepView_OnPresenterConnected_Differential_backup_every
        {
            get
            {
                return ResourceManager.GetString("ServerSchedulerStepView_OnPresenterConnected_Differential_backup_every", resourceCulture);
            }
        }

        public static string ShadowProtectJobWatcher_BackupCompleted_Job_status___0____1____Volumes___2___ImageNames___3_
        {
            get
            {
                return ResourceManager.GetString("ShadowProtectJobWatcher_BackupCompleted_Job_status___0____1____Volumes___2___ImageName" +
                        "s___3_", resourceCulture);
            }
        }

        public static string ShowDetails
        {
            get
            {
                return ResourceManager.GetString("ShowDetails", resourceCulture);
            }
        }

        public static string SignInAsAdmin
        {
            get
            {
                return ResourceManager.GetString("SignInAsAdmin", resourceCulture);
            }
        }

        public static string SignInBackground
        {
            get
            {
                return ResourceManager.GetString("SignInBackground", resourceCulture);
            }
        }

        public static string SignInHeaderText
        {
            get
            {
                return ResourceManager.GetString("SignInHeaderText", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_Email_must_have_length_from_5_to_50_characters_and_have_valid_email_format_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_Email_must_have_length_from_5_to_50_charact" +
                        "ers_and_have_valid_email_format_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_Full_name_must_have_length_from_2_to_30__begin_with_a_letter_and_may_contain_alphabets__spaces__periods_and_hyphens_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_Full_name_must_have_length_from_2_to_30__b" +
                        "egin_with_a_letter_and_may_contain_alphabets__spaces__periods_and_hyphens_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_Login_email_must_have_length_from_5_to_50_and_may_contain_alphabets__integers_or________
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_Login_email_must_have_length_from_5_to_50_a" +
                        "nd_may_contain_alphabets__integers_or________", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_Password_and_confirm_password_must_match_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_Password_and_confirm_password_must_match_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_CreateValidationRules_Secret_question_cannot_be_empty_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_CreateValidationRules_Secret_question_cannot_be_empty_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_Headline_Sign_in_into_existing_account
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_Headline_Sign_in_into_existing_account", resourceCulture);
            }
        }

        public static string SignInStepPresenter_Headline_Sign_in_or_create_account
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_Headline_Sign_in_or_create_account", resourceCulture);
            }
        }

        public static string SignInStepPresenter_Instruction_Create_a_free_trial_account_or_sign_in_with_an_existing_user_name
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_Instruction_Create_a_free_trial_account_or_sign_in_with_an_exist" +
                        "ing_user_name", resourceCulture);
            }
        }

        public static string SignInStepPresenter_Instruction_Sign_in_with_existing_user_name
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_Instruction_Sign_in_with_existing_user_name", resourceCulture);
            }
        }

        public static string SignInStepPresenter_SignInLoginValidationHint_Login_email_must_have_length_from_5_to_50_and_may_contain_alphabets__integers_or_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_SignInLoginValidationHint_Login_email_must_have_length_from_5_to_5" +
                        "0_and_may_contain_alphabets__integers_or_", resourceCulture);
            }
        }

        public static string SignInStepPresenter_SingInPasswordValidationHint_
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenter_SingInPasswordValidationHint_", resourceCulture);
            }
        }

        public static string SignInStepPresenterBusiness_CreateValidationRules_Phone_number_must_have_length_from_7_to_20_and_may_contain_digits_or________
        {
            get
            {
                return ResourceManager.GetString("SignInStepPresenterBusiness_CreateValidationRules_Phone_number_must_have_length_from_7" +
                        "_to_20_and_may_contain_digits_or________", resourceCulture);
            }
        }

        public static string SignInStepView_AdminLoginLabelText_Admin_Login
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_AdminLoginLabelText_Admin_Login", resourceCulture);
            }
        }

        public static string SignInStepView_AdminPassword_Admin_Password
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_AdminPassword_Admin_Password", resourceCulture);
            }
        }

        public static string SignInStepView_LoginAsAdminButtonText_Login_as_Admin
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_LoginAsAdminButtonText_Login_as_Admin", resourceCulture);
            }
        }

        public static string SignInStepView_LoginAsRegularUserButtonText_Login_as_Regular_user
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_LoginAsRegularUserButtonText_Login_as_Regular_user", resourceCulture);
            }
        }

        public static string SignInStepView_PasswordLabelText_Password
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_PasswordLabelText_Password", resourceCulture);
            }
        }

        public static string SignInStepView_SignInStepView_About_UltraSafe
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_SignInStepView_About_UltraSafe", resourceCulture);
            }
        }

        public static string SignInStepView_UsernameOrEmailLabelText_Username_or_Email
        {
            get
            {
                return ResourceManager.GetString("SignInStepView_UsernameOrEmailLabelText_Username_or_Email", resourceCulture);
            }
        }

        public static string SignUpBackground
        {
            get
            {
                return ResourceManager.GetString("SignUpBackground", resourceCulture);
            }
        }

        public static string SignUpButton
        {
            get
            {
                return ResourceManager.GetString("SignUpButton", resourceCulture);
            }
        }

        public static string size_Gb
        {
            get
            {
                return ResourceManager.GetString("size_Gb", resourceCulture);
            }
        }

        public static string size_Kb
        {
            get
            {
                return ResourceManager.GetString("size_Kb", resourceCulture);
            }
        }

        public static string size_Mb
        {
            get
            {
                return ResourceManager.GetString("size_Mb", resourceCulture);
            }
        }

        public static string SkipIncrementalDueToFullBackupToday
        {
            get
            {
                return ResourceManager.GetString("SkipIncrementalDueToFullBackupToday", resourceCulture);
            }
        }

        public static string SkipPreffixAddition
        {
            get
            {
                return ResourceManager.GetString("SkipPreffixAddition", resourceCulture);
            }
        }

        public static string SmartScanner_Background
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_Background", resourceCulture);
            }
        }

        public static string SmartScanner_Cloud
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_Cloud", resourceCulture);
            }
        }

        public static string SmartScanner_IconCustom
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconCustom", resourceCulture);
            }
        }

        public static string SmartScanner_IconCustom2
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconCustom2", resourceCulture);
            }
        }

        public static string SmartScanner_IconDocuments
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconDocuments", resourceCulture);
            }
        }

        public static string SmartScanner_IconImages
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconImages", resourceCulture);
            }
        }

        public static string SmartScanner_IconInfo
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconInfo", resourceCulture);
            }
        }

        public static string SmartScanner_IconMusic
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconMusic", resourceCulture);
            }
        }

        public static string SmartScanner_IconVideo
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_IconVideo", resourceCulture);
            }
        }

        public static string SmartScanner_PreviewIcon
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_PreviewIcon", resourceCulture);
            }
        }

        public static string SmartScanner_Results_Background
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_Results_Background", resourceCulture);
            }
        }

        public static string SmartScanner_ScannerStepView_CustomFolderName
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_ScannerStepView_CustomFolderName", resourceCulture);
            }
        }

        public static string SmartScanner_ScannerStepView_DocumentFolderName
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_ScannerStepView_DocumentFolderName", resourceCulture);
            }
        }

        public static string SmartScanner_ScannerStepView_ImagesFolderName
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_ScannerStepView_ImagesFolderName", resourceCulture);
            }
        }

        public static string SmartScanner_ScannerStepView_MusicFolderName
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_ScannerStepView_MusicFolderName", resourceCulture);
            }
        }

        public static string SmartScanner_ScannerStepView_VideoFolderName
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_ScannerStepView_VideoFolderName", resourceCulture);
            }
        }

        public static string SmartScanner_TotalBackground
        {
            get
            {
                return ResourceManager.GetString("SmartScanner_TotalBackground", resourceCulture);
            }
        }

        public static string SmartScannerAccumulator_CustomName_Custom
        {
            get
            {
                return ResourceManager.GetString("SmartScannerAccumulator_CustomName_Custom", resourceCulture);
            }
        }

        public static string SmartScannerAccumulator_DocumentsName_Documents
        {
            get
            {
                return ResourceManager.GetString("SmartScannerAccumulator_DocumentsName_Documents", resourceCulture);
            }
        }

        public static string SmartScannerAccumulator_ImagesName_Images
        {
            get
            {
                return ResourceManager.GetString("SmartScannerAccumulator_ImagesName_Images", resourceCulture);
            }
        }

        public static string SmartScannerAccumulator_MusicName_Music
        {
            get
            {
                return ResourceManager.GetString("SmartScannerAccumulator_MusicName_Music", resourceCulture);
            }
        }

        public static string SmartScannerAccumulator_VideosName_Videos
        {
            get
            {
                return ResourceManager.GetString("SmartScannerAccumulator_VideosName_Videos", resourceCulture);
            }
        }

        public static string SmartScannerSettingsPresenter_CreateValidationRules_Custom_File_Types_has_some_invalid_characters_msg
        {
            get
            {
                return ResourceManager.GetString("SmartScannerSettingsPresenter_CreateValidationRules_Custom_File_Types_has_some_invalid" +
                        "_characters_msg", resourceCulture);
            }
        }

        public static string SmartScannerSettingsPresenter_CreateValidationRules_Exclude_File_Types_has_some_invalid_characters_msg
        {
            get
            {
                return ResourceManager.GetString("SmartScannerSettingsPresenter_CreateValidationRules_Exclude_File_Types_has_some_invalid" +
                        "_characters_msg", resourceCulture);
            }
        }

        public static string SmartScannerSettingsPresenter_CreateValidationRules_You_cannot_have_same_extensions_in_Exclude_and_Custom_File_Types_at_the_same_time_msg
        {
            get
            {
                return ResourceManager.GetString("SmartScannerSettingsPresenter_CreateValidationRules_You_cannot_have_same_extensions_in" +
                        "_Exclude_and_Custom_File_Types_at_the_same_time_msg", resourceCulture);
            }
        }

        public static string SOSCl_ProcessData
        {
            get
            {
                return ResourceManager.GetString("SOSCl_ProcessData", resourceCulture);
            }
        }

        public static string SosSheduleEdit_SetAndValidateTimes_End_Time_cannot_be_equal_to_Start_Time
        {
            get
            {
                return ResourceManager.GetString("SosSheduleEdit_SetAndValidateTimes_End_Time_cannot_be_equal_to_Start_Time", resourceCulture);
            }
        }

        public static string SplashBackground
        {
            get
            {
                return ResourceManager.GetString("SplashBackground", resourceCulture);
            }
        }

        public static string SqlBackupViewModel_GetBackupSchedule_Full_every_0__Differential__1_FormatString
        {
            get
            {
                return ResourceManager.GetString("SqlBackupViewModel_GetBackupSchedule_Full_every_0__Differential__1_FormatString", resourceCulture);
            }
        }

        public static string SqlBackupViewModel_GetLastBackupDate_Never
        {
            get
            {
                return ResourceManager.GetString("SqlBackupViewModel_GetLastBackupDate_Never", resourceCulture);
            }
        }

        public static string SqlBackupViewModel_StartRemoveBackupExecute_MS_SQL_Server
        {
            get
            {
                return ResourceManager.GetString("SqlBackupViewModel_StartRemoveBackupExecute_MS_SQL_Server", resourceCulture);
            }
        }

        public static string SqlPrereqisitesInstallerView_btnInistall_Click_Installed
        {
            get
            {
                return ResourceManager.GetString("SqlPrereqisitesInstallerView_btnInistall_Click_Installed", resourceCulture);
            }
        }

        public static string SqlPrerequisitesInstallerPresenter_ProcessResults_Installation_completed_successfully_
        {
            get
            {
                return ResourceManager.GetString("SqlPrerequisitesInstallerPresenter_ProcessResults_Installation_completed_successfully_", resourceCulture);
            }
        }

        public static string SqlPrerequisitesInstallerPresenter_ProcessResults_Installation_failed__0__1_
        {
            get
            {
                return ResourceManager.GetString("SqlPrerequisitesInstallerPresenter_ProcessResults_Installation_failed__0__1_", resourceCulture);
            }
        }

        public static string SqlPrerequisitesInstallerPresenter_ProcessResults_Installtaion_completed_with_warning_s__
        {
            get
            {
                return ResourceManager.GetString("SqlPrerequisitesInstallerPresenter_ProcessResults_Installtaion_completed_with_warning" +
                        "_s__", resourceCulture);
            }
        }

        public static string SqlPrerequisitesInstallerPresenter_ProcessResults_NOTE__You_need_to_restart_application_for_the_changes_to_take_effect_
        {
            get
            {
                return ResourceManager.GetString("SqlPrerequisitesInstallerPresenter_ProcessResults_NOTE__You_need_to_restart_applicati" +
                        "on_for_the_changes_to_take_effect_", resourceCulture);
            }
        }

        public static string SS_RecoverTo_SelectFolder
        {
            get
            {
                return ResourceManager.GetString("SS_RecoverTo_SelectFolder", resourceCulture);
            }
        }

        public static string SubmitButton
        {
            get
            {
                return ResourceManager.GetString("SubmitButton", resourceCulture);
            }
        }

        public static string SyncingWithCloud
        {
            get
            {
                return ResourceManager.GetString("SyncingWithCloud", resourceCulture);
            }
        }

        public static string SyncingWithCloudComplete
        {
            get
            {
                return ResourceManager.GetString("SyncingWithCloudComplete", resourceCulture);
            }
        }

        public static string TaskTime_Daily
        {
            get
            {
                return ResourceManager.GetString("TaskTime_Daily", resourceCulture);
            }
        }

        public static string TaskTime_Hourly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_Hourly", resourceCulture);
            }
        }

        public static string TaskTime_Monthly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_Monthly", resourceCulture);
            }
        }

        public static string TaskTime_ProtectDaily
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectDaily", resourceCulture);
            }
        }

        public static string TaskTime_ProtectDailyEx
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectDailyEx", resourceCulture);
            }
        }

        public static string TaskTime_ProtectHourly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectHourly", resourceCulture);
            }
        }

        public static string TaskTime_ProtectMonthly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectMonthly", resourceCulture);
            }
        }

        public static string TaskTime_ProtectOnce
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectOnce", resourceCulture);
            }
        }

        public static string TaskTime_ProtectWeekly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_ProtectWeekly", resourceCulture);
            }
        }

        public static string TaskTime_Weekly
        {
            get
            {
                return ResourceManager.GetString("TaskTime_Weekly", resourceCulture);
            }
        }

        public static string TempFolder_NotSetOrInvalid
        {
            get
            {
                return ResourceManager.GetString("TempFolder_NotSetOrInvalid", resourceCulture);
            }
        }

        public static string TempFolderNotEnoughSpace
        {
            get
            {
                return ResourceManager.GetString("TempFolderNotEnoughSpace", resourceCulture);
            }
        }

        public static string TempFolderPathTooLong
        {
            get
            {
                return ResourceManager.GetString("TempFolderPathTooLong", resourceCulture);
            }
        }

        public static string TextUseUltraSafe
        {
            get
            {
                return ResourceManager.GetString("TextUseUltraSafe", resourceCulture);
            }
        }

        public static string The_File_Is_Locked
        {
            get
            {
                return ResourceManager.GetString("The_File_Is_Locked", resourceCulture);
            }
        }

        public static string The_minimal_size_must_be_lower_than_the_maximum_size_
        {
            get
            {
                return ResourceManager.GetString("The_minimal_size_must_be_lower_than_the_maximum_size_", resourceCulture);
            }
        }

        public static string TrafficMonitor_CheckThreshold_Daily_upload_limit_of__0_MB_reached
        {
            get
            {
                return ResourceManager.GetString("TrafficMonitor_CheckThreshold_Daily_upload_limit_of__0_MB_reached", resourceCulture);
            }
        }

        public static string TrafficMonitor_TrafficMonitor_Daily_upload_limit_is__0_MB__current_usage_is__1_
        {
            get
            {
                return ResourceManager.GetString("TrafficMonitor_TrafficMonitor_Daily_upload_limit_is__0_MB__current_usage_is__1_", resourceCulture);
            }
        }

        public static string TransferManager_Init_Authenticating_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_Init_Authenticating_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_Init_Authentication_exception__0_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_Init_Authentication_exception__0_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_Init_Success_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_Init_Success_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_Init_UltrasafeMax_accounts_are_not_allowed_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_Init_UltrasafeMax_accounts_are_not_allowed_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_RefreshGrd_GRD_refreshed_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_RefreshGrd_GRD_refreshed_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_RefreshGrd_Refreshing_GRD__EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_RefreshGrd_Refreshing_GRD__EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_TransferData_Elapsed___0__ms_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_TransferData_Elapsed___0__ms_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_TransferData_Failed__0__1__EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_TransferData_Failed__0__1__EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_TransferData_Processing_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_TransferData_Processing_EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_TransferData_Unchanged__0__1__EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_TransferData_Unchanged__0__1__EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_TransferData_Uploaded_0_1__EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_TransferData_Uploaded_0_1__EventMsg", resourceCulture);
            }
        }

        public static string TransferManager_Upload_File__0__is_already_protected_EventMsg
        {
            get
            {
                return ResourceManager.GetString("TransferManager_Upload_File__0__is_already_protected_EventMsg", resourceCulture);
            }
        }

        public static string UltraSafeReadMore_Text
        {
            get
            {
                return ResourceManager.GetString("UltraSafeReadMore_Text", resourceCulture);
            }
        }

        public static string UnableToUpgradeBaremetal
        {
            get
            {
                return ResourceManager.GetString("UnableToUpgradeBaremetal", resourceCulture);
            }
        }

        public static string UpdateNotifier_ErrorWindow_Caption
        {
            get
            {
                return ResourceManager.GetString("UpdateNotifier_ErrorWindow_Caption", resourceCulture);
            }
        }

        public static string UpdateNotifier_ErrorWindow_Message
        {
            get
            {
                return ResourceManager.GetString("UpdateNotifier_ErrorWindow_Message", resourceCulture);
            }
        }

        public static string UpdateNotifier_LoadingNewVersion
        {
            get
            {
                return ResourceManager.GetString("UpdateNotifier_LoadingNewVersion", resourceCulture);
            }
        }

        public static string UpdateNotifier_LoadingNewVersion_Cancel
        {
            get
            {
                return ResourceManager.GetString("UpdateNotifier_LoadingNewVersion_Cancel", resourceCulture);
            }
        }

        public static string UpdateNotifier_LoadingNewVersion_Window_Caption
        {
            get
            {
                return ResourceManager.GetString("UpdateNotifier_LoadingNewVersion_Window_Caption", resourceCulture);
            }
        }

        public static string UpgradingBaremetalSoftware
        {
            get
            {
                return ResourceManager.GetString("UpgradingBaremetalSoftware", resourceCulture);
            }
        }

        public static string UpgradingBaremetalSoftwareCompleted
        {
            get
            {
                return ResourceManager.GetString("UpgradingBaremetalSoftwareCompleted", resourceCulture);
            }
        }

        public static string UseProxy
        {
            get
            {
                return ResourceManager.GetString("UseProxy", resourceCulture);
            }
        }

        public static string UsernameOrEmail
        {
            get
            {
                return ResourceManager.GetString("UsernameOrEmail", resourceCulture);
            }
        }

        public static string UsernameText
        {
            get
            {
                return ResourceManager.GetString("UsernameText", resourceCulture);
            }
        }

        public static string Wait
        {
            get
            {
                return ResourceManager.GetString("Wait", resourceCulture);
            }
        }

        public static string Wait_BackupExplorer_TreeViewFill
        {
            get
            {
                return ResourceManager.GetString("Wait_BackupExplorer_TreeViewFill", resourceCulture);
            }
        }

        public static string WaitAjaxBig
        {
            get
            {
                return ResourceManager.GetString("WaitAjaxBig", resourceCulture);
            }
        }

        public static string WaitAjaxSmall
        {
            get
            {
                return ResourceManager.GetString("WaitAjaxSmall", resourceCulture);
            }
        }

        public static string WaitBox_Background
        {
            get
            {
                return ResourceManager.GetString("WaitBox_Background", resourceCulture);
            }
        }

        public static string WebDav_drives_are_not_supported
        {
            get
            {
                return ResourceManager.GetString("WebDav_drives_are_not_supported", resourceCulture);
            }
        }

        public static string Welcome_Short
        {
            get
            {
                return ResourceManager.GetString("Welcome_Short", resourceCulture);
            }
        }

        public static string WelcomePage_AdvancedDescription
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_AdvancedDescription", resourceCulture);
            }
        }

        public static string WelcomePage_AdvancedTitle
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_AdvancedTitle", resourceCulture);
            }
        }

        public static string WelcomePage_AutomaticDescription
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_AutomaticDescription", resourceCulture);
            }
        }

        public static string WelcomePage_AutomaticTitle
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_AutomaticTitle", resourceCulture);
            }
        }

        public static string WelcomePage_Congratulations_OkButton_Text
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_Congratulations_OkButton_Text", resourceCulture);
            }
        }

        public static string WelcomePage_Congratulations_Text
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_Congratulations_Text", resourceCulture);
            }
        }

        public static string WelcomePage_Congratulations_TextHeader
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_Congratulations_TextHeader", resourceCulture);
            }
        }

        public static string WelcomePage_Skip
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_Skip", resourceCulture);
            }
        }

        public static string WelcomePage_Title
        {
            get
            {
                return ResourceManager.GetString("WelcomePage_Title", resourceCulture);
            }
        }

        public static string WelcomeTitleSecondRow
        {
            get
            {
                return ResourceManager.GetString("WelcomeTitleSecondRow", resourceCulture);
            }
        }

        public static string WindowsCredentialsPresenter_CreateValidationRules_Login_cannot_be_empty
        {
            get
            {
                return ResourceManager.GetString("WindowsCredentialsPresenter_CreateValidationRules_Login_cannot_be_empty", resourceCulture);
            }
        }

        public static string WindowsCredentialsPresenter_CreateValidationRules_Password_and_confirm_password_must_match_
        {
            get
            {
                return ResourceManager.GetString("WindowsCredentialsPresenter_CreateValidationRules_Password_and_confirm_password_must_" +
                        "match_", resourceCulture);
            }
        }

        public static string WindowsCredentialsPresenter_ValidateWindowsCredentials_Credentials_are_not_valid_
        {
            get
            {
                return ResourceManager.GetString("WindowsCredentialsPresenter_ValidateWindowsCredentials_Credentials_are_not_valid_", resourceCulture);
            }
        }

        public static string Wizard_BackButton_Text
        {
            get
            {
                return ResourceManager.GetString("Wizard_BackButton_Text", resourceCulture);
            }
        }

        public static string Wizard_FinishButton_Text
        {
            get
            {
                return ResourceManager.GetString("Wizard_FinishButton_Text", resourceCulture);
            }
        }

        public static string Wizard_NextButton_Text
        {
            get
            {
                return ResourceManager.GetString("Wizard_NextButton_Text", resourceCulture);
            }
        }

        public static string Wizard_SkipButton_Text
        {
            get
            {
                return ResourceManager.GetString("Wizard_SkipButton_Text", resourceCulture);
            }
        }

        public static string Wizard_SubmitButton_Text
        {
            get
            {
                return ResourceManager.GetString("Wizard_SubmitButton_Text", resourceCulture);
            }
        }

        public static string Wizards_Background
        {
            get
            {
                return ResourceManager.GetString("Wizards_Background", resourceCulture);
            }
        }

        public static string Wizards_Logo
        {
            get
            {
                return ResourceManager.GetString("Wizards_Logo", resourceCulture);
            }
        }

        public static string WizardsHome_About
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_About", resourceCulture);
            }
        }

        public static string WizardsHome_AdvancedDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_AdvancedDescription", resourceCulture);
            }
        }

        public static string WizardsHome_BackupManage
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_BackupManage", resourceCulture);
            }
        }

        public static string WizardsHome_BackupNow
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_BackupNow", resourceCulture);
            }
        }

        public static string WizardsHome_BackupSetup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_BackupSetup", resourceCulture);
            }
        }

        public static string WizardsHome_BaremetalCreateISODescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_BaremetalCreateISODescription", resourceCulture);
            }
        }

        public static string WizardsHome_ConfigFileFolderBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ConfigFileFolderBackup", resourceCulture);
            }
        }

        public static string WizardsHome_ConfigImageStreamBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ConfigImageStreamBackup", resourceCulture);
            }
        }

        public static string WizardsHome_DisplayLogs
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_DisplayLogs", resourceCulture);
            }
        }

        public static string WizardsHome_ExchangeDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ExchangeDescription", resourceCulture);
            }
        }

        public static string WizardsHome_Exit
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_Exit", resourceCulture);
            }
        }

        public static string WizardsHome_ImageStreamBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ImageStreamBackup", resourceCulture);
            }
        }

        public static string WizardsHome_LocalBackupNow
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_LocalBackupNow", resourceCulture);
            }
        }

        public static string WizardsHome_LocalBackupSetup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_LocalBackupSetup", resourceCulture);
            }
        }

        public static string WizardsHome_LocalRecoverDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_LocalRecoverDescription", resourceCulture);
            }
        }

        public static string WizardsHome_Logout
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_Logout", resourceCulture);
            }
        }

        public static string WizardsHome_Menu
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_Menu", resourceCulture);
            }
        }

        public static string WizardsHome_Minimize
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_Minimize", resourceCulture);
            }
        }

        public static string WizardsHome_MsSqlDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_MsSqlDescription", resourceCulture);
            }
        }

        public static string WizardsHome_Options
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_Options", resourceCulture);
            }
        }

        public static string WizardsHome_ParagonDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ParagonDescription", resourceCulture);
            }
        }

        public static string WizardsHome_RecoverDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RecoverDescription", resourceCulture);
            }
        }

        public static string WizardsHome_RestoreDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RestoreDescription", resourceCulture);
            }
        }

        public static string WizardsHome_RunExchangeBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunExchangeBackup", resourceCulture);
            }
        }

        public static string WizardsHome_RunFileFolderBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunFileFolderBackup", resourceCulture);
            }
        }

        public static string WizardsHome_RunImageStreamBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunImageStreamBackup", resourceCulture);
            }
        }

        public static string WizardsHome_RunParagonBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunParagonBackup", resourceCulture);
            }
        }

        public static string WizardsHome_RunSelectedBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunSelectedBackup", resourceCulture);
            }
        }

        public static string WizardsHome_RunSqlBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_RunSqlBackup", resourceCulture);
            }
        }

        public static string WizardsHome_SelectBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_SelectBackup", resourceCulture);
            }
        }

        public static string WizardsHome_ShowHideLocalBackup
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_ShowHideLocalBackup", resourceCulture);
            }
        }

        public static string WizardsHome_SupportDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_SupportDescription", resourceCulture);
            }
        }

        public static string WizardsHome_WebPortalDescription
        {
            get
            {
                return ResourceManager.GetString("WizardsHome_WebPortalDescription", resourceCulture);
            }
        }

        public static string WizardView_ReturnToHomePageButton_Text
        {
            get
            {
                return ResourceManager.GetString("WizardView_ReturnToHomePageButton_Text", resourceCulture);
            }
        }

        public static string YourEmailAsUsername
        {
            get
            {
                return ResourceManager.GetString("YourEmailAsUsername", resourceCulture);
            }
        }

        public static string YourRealName
        {
            get
            {
                return ResourceManager.GetString("YourRealName", resourceCulture);
            }
        }
    }
}
