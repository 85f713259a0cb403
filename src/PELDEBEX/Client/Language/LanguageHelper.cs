namespace PELDEBEX.Client.Language
{
    /// <summary>
    /// The keys of Language/strings.json that the wizard reads, each constant's value its key.
    /// </summary>
    public static class LanguageHelper
    {
        /// <summary>
        /// The province shown, and locked, for a country without the province list.
        /// </summary>
        public const string LabelTextNULL = "None";

        /// <summary>
        /// From here on each value equals its constant's name and is the key read from
        /// Language/strings.json, so a value must match its key there character for character,
        /// spelling included.
        /// </summary>
        public const string WizardFormTitle = "WizardFormTitle";
        public const string WizardLabelWelcomeText = "WizardLabelWelcomeText";
        public const string WizardLabelWelcomeIntroductionText = "WizardLabelWelcomeIntroductionText";
        public const string WizardLabelContinueText = "WizardLabelContinueText";
        public const string WizardLabelChooseActivationTypeDesc = "WizardLabelChooseActivationTypeDesc";
        public const string WizardLabelCompanyName = "WizardLabelCompanyName";
        public const string WizardLabelFaxNumber = "WizardLabelFaxNumber";
        public const string WizardLabelName = "WizardLabelName";
        public const string WizardLabelPhoneSeparator1 = "WizardLabelPhoneSeparator1";
        public const string WizardLabelPhoneSeparator2 = "WizardLabelPhoneSeparator2";
        public const string WizardLabelPhoneSeparator3 = "WizardLabelPhoneSeparator3";
        public const string WizardLabelLastName = "WizardLabelLastName";
        public const string WizardLabelFirstName = "WizardLabelFirstName";
        public const string WizardLabelCountry = "WizardLabelCountry";
        public const string WizardLabelZipPostalCode = "WizardLabelZipPostalCode";
        public const string WizardLabelProvince = "WizardLabelProvince";
        public const string WizardLabelCity = "WizardLabelCity";
        public const string WizardLabelAddress1 = "WizardLabelAddress1";
        public const string WizardLabelPhoneNumber = "WizardLabelPhoneNumber";
        public const string WizardLabelCustomerInformation = "WizardLabelCustomerInformation";
        public const string WizardPageTextCompleteProceed = "WizardPageTextCompleteProceed";
        public const string WizardLabelProtectTip = "WizardLabelProtectTip";
        public const string WizardLabelLaunchProductMessage = "WizardLabelLaunchProductMessage";
        public const string WizardLabelRequestLicenseDesc = "WizardLabelRequestLicenseDesc";
        public const string WizardLabelRequestLicense = "WizardLabelRequestLicense";
        public const string WizardLabelAlreadyHaveAnAccount = "WizardLabelAlreadyHaveAnAccount";
        public const string WizardRaidoLicensed = "WizardRaidoLicensed";
        public const string WizardLabelSelectLicenseFile = "WizardLabelSelectLicenseFile";
        public const string WizardLabelOfflineLicenseFileSaveDesc = "WizardLabelOfflineLicenseFileSaveDesc";
        public const string WizardLabelOfflineLicenseFileSave = "WizardLabelOfflineLicenseFileSave";
        public const string WizardLabelInputDescriptionD = "WizardLabelInputDescriptionD";
        public const string WizardLabelPleaseSpecifyYourIdentity = "WizardLabelPleaseSpecifyYourIdentity";
        public const string WizardLabelChooseRegisterSoftWare = "WizardLabelChooseRegisterSoftWare";
        public const string WizardLabelLicenseActivation = "WizardLabelLicenseActivation";
        public const string WizardLabelEmailAddress = "WizardLabelEmailAddress";
        public const string WizardLabelAccountInformation = "WizardLabelAccountInformation";
        public const string WizardLabelLoginInformation = "WizardLabelLoginInformation";
        public const string WizardButtonVerifyAccount = "WizardButtonVerifyAccount";
        public const string WizardLabelCustomerActivationLicenseDesc = "WizardLabelCustomerActivationLicenseDesc";
        public const string WizardLabelEnterPassword = "WizardLabelEnterPassword";
        public const string WizardLabelRetypePassword = "WizardLabelRetypePassword";
        public const string WizardLabelPasswordHint = "WizardLabelPasswordHint";
        public const string WizardLabelOfflineLicenseFile = "WizardLabelOfflineLicenseFile";
        public const string WizardLabelCompleteHint = "WizardLabelCompleteHint";
        public const string WizardButtonPrevious = "WizardButtonPrevious";
        public const string WizardButtonNext = "WizardButtonNext";
        public const string WizardButtonCancel = "WizardButtonCancel";
        public const string WizardButtonFinish = "WizardButtonFinish";
        public const string WizardRaidoOnlineActivation = "WizardRaidoOnlineActivation";
        public const string WizardRaidoAlreadyLicensed = "WizardRaidoAlreadyLicensed";
        public const string WizardRaidoOfflineActivation = "WizardRaidoOfflineActivation";
        public const string WizardRaidoDownloadOfflineFile = "WizardRaidoDownloadOfflineFile";
        public const string WizardRaidoHaveAccount = "WizardRaidoHaveAccount";
        public const string WizardRaidoNewAccount = "WizardRaidoNewAccount";
        public const string WizardRaidoSerialNumber = "WizardRaidoSerialNumber";
        public const string WizardRaidoLicenseFile = "WizardRaidoLicenseFile";
        public const string WizardLabelChoose = "WizardLabelChoose";
        public const string WizardLabelActivationSerialNumber = "WizardLabelActivationSerialNumber";
        public const string WizardLabelChooseActivationTypeOnlineDesc = "WizardLabelChooseActivationTypeOnlineDesc";
        /// <summary>
        /// A different key from WizardLabelPleaseSpecifyYourIdentity: the two strings differ, so
        /// each needs its own entry in strings.json, and merging the constants would make one of
        /// the entries unreachable.
        /// </summary>
        public const string WizardLablePleaseSpecifyYourIdentity = "WizardLablePleaseSpecifyYourIdentity";
        public const string WizardLabelCustomerInformationTitle = "WizardLabelCustomerInformationTitle";
        /// <summary>
        /// Each key ending in License, from here to WizardLabelChooseActivationTypeDescLicense, is
        /// its own entry, apart from the key of the same name without the suffix, so both forms
        /// must be present in strings.json.
        /// </summary>
        public const string WizardLabelChooseActivationTypeOnlineDescLicense = "WizardLabelChooseActivationTypeOnlineDescLicense";
        public const string WizardLablePleaseSpecifyYourIdentityLicense = "WizardLablePleaseSpecifyYourIdentityLicense";
        public const string WizardLabelChooseRegisterSoftWareLicense = "WizardLabelChooseRegisterSoftWareLicense";
        public const string WizardLabelPleaseSpecifyYourIdentityDescLicense = "WizardLabelPleaseSpecifyYourIdentityDescLicense";
        public const string WizardLabelCustomerInformationTitleLicense = "WizardLabelCustomerInformationTitleLicense";
        public const string WizardLabelChooseActivationTypeDescLicense = "WizardLabelChooseActivationTypeDescLicense";
        /// <summary>
        /// The keys ending in D are likewise separate from their plain forms, as
        /// WizardLabelInputDescriptionD is.
        /// </summary>
        public const string WizardLabelPleaseSpecifyYourIdentityD = "WizardLabelPleaseSpecifyYourIdentityD";
        public const string WizardLabelPleaseSpecifyYourIdentityDescD = "WizardLabelPleaseSpecifyYourIdentityDescD";
        public const string WizardLabelChooseActivationTypeOfflineeDesc = "WizardLabelChooseActivationTypeOfflineeDesc";
        public const string WizardLabelPleaseSpecifyYourIdentityDesc = "WizardLabelPleaseSpecifyYourIdentityDesc";
        public const string WizardLabelPasswordGood = "WizardLabelPasswordGood";
        public const string WizardLabelPasswordBad = "WizardLabelPasswordBad";
        public const string WizardRequiredFieldLabel = "WizardRequiredFieldLabel";
        public const string WizardPasswordMatch = "WizardPasswordMatch";
        public const string MessageBoxWantCancel = "MessageBoxWantCancel";
        public const string MessageBoxConfirmationCaption = "MessageBoxConfirmationCaption";
        /// <summary>
        /// Online and offline outcomes have separate keys, for example
        /// WizardPageTextCompleteErrorText and WizardPageTextCompleteOfflineErrorText, so text
        /// edited for one outcome is not shared with the other.
        /// </summary>
        public const string WizardPageTextComplete = "WizardPageTextComplete";
        public const string WizardPageTextCompleteFailedText = "WizardPageTextCompleteFailedText";
        public const string WizardPageTextCompleteSuccessText = "WizardPageTextCompleteSuccessText";
        public const string WizardPageTextCompleteOfflineTrialText = "WizardPageTextCompleteOfflineTrialText";
        public const string WizardPageTextCompleteOfflineText = "WizardPageTextCompleteOfflineText";
        public const string WizardPageTextCompleteErrorText = "WizardPageTextCompleteErrorText";
        public const string WizardPageTextCompleteOfflineErrorText = "WizardPageTextCompleteOfflineErrorText";
        public const string WizardPageTextCompleteOfflineFailedText = "WizardPageTextCompleteOfflineFailedText";
        public const string WizardLabelProgressOnlineActivation = "WizardLabelProgressOnlineActivation";
        public const string WizardLabelProgressSerialNumber = "WizardLabelProgressSerialNumber";
        public const string WizardLabelProgressLicenseFile = "WizardLabelProgressLicenseFile";
        public const string WizardLabelProgressStartService = "WizardLabelProgressStartService";
        public const string WizardLabelProgressDownload = "WizardLabelProgressDownload";
    }
}
