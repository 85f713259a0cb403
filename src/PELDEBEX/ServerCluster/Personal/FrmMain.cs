/*
 * Runs a DevExpress wizard that activates or installs the product licence on this machine by one
 * of four routes picked on the welcome page: online activation, an existing licence (serial number
 * or licence file), starting the service on an installed licence, or downloading a licence.
 * wizardControl_SelectedPageChanging chooses each next page from the selected radio indexes, and
 * every forward move onto resultPage starts the matching operation through a fresh ActivationBiz.
 * Account and serial-number checks run through delegate BeginInvoke, and their results come back
 * to the UI thread through Invoke. Installs run on a background thread and report through
 * ActivationBiz events that end in CompleteInstallation. The form fields userCanceled, isNew and
 * the saved label geometry carry state between these handlers.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using PELDEBEX.ServerCluster.Property;
using PELDEBEX.Utils.Common;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Personal.Impl;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.Personal.Properties;
using DevExpress.XtraWizard;

namespace PELDEBEX.ServerCluster.Personal
{
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Only the Finish handler sets this to true, and Form_Closing then closes without asking
        /// for confirmation.
        /// </summary>
        private bool userCanceled;
        /// <summary>
        /// Designer height of labelInstallationResult, read once during setup; UpdateResultMessage
        /// uses it as the one-line height and doubles it for longer text.
        /// </summary>
        private int labelBackupHeight;
        /// <summary>
        /// Designer top of labelInstallationResult; UpdateResultMessage places the label here for
        /// one line and one base height higher for two.
        /// </summary>
        private int labelBackupTop;
        /// <summary>
        /// Set only when a serial-number check succeeds. It sends the serial route from
        /// requestLicensePage to accountPage when true, and OnlineInstall passes it to GettingStart
        /// for that route.
        /// </summary>
        private bool isNew;


        #region "初始化和窗口设置"
        /// <summary>
        /// Defaults to transition animation on and the Wizard97 style.
        /// </summary>
        public FrmMain()
            : this(true, WizardStyle.Wizard97)
        {
        }

        /// <summary>
        /// InitializeComponent must run first because every later step reads or changes
        /// designer-created controls. Setup runs before InitializeEvents, so the radio groups can
        /// be filled and preselected without their change handlers firing.
        /// </summary>
        public FrmMain(bool allowAnimation, WizardStyle style)
        {
            this.InitializeComponent();

            this.wizardControl.AllowTransitionAnimation = allowAnimation;
            this.wizardControl.WizardStyle = style;

            //init customenr instalation 
            this.InitializeLicenceInstallation();
            this.InitializeValidationRules();
            this.InitializeEvents();
        }
        //初始化界面
        private void InitializeLicenceInstallation()
        {
            // The resource icon is loaded at 16×16 and turned into a bitmap because the
            // PictureEdit takes an image rather than an icon.
            this.pictureProductLaunch.EditValue = new Icon(Resources.Client, 16, 16).ToBitmap();

            this.wizardControl.Image = Resources.wizard;
            this.wizardControl.BringToFront();

            //'welcome page
            this.welcomePage.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelWelcomeText), Constants.ProductName);
            this.welcomePage.IntroductionText = LanguageService.GetString(LanguageHelper.WizardLabelWelcomeIntroductionText);
            this.welcomePage.ProceedText = LanguageService.GetString(LanguageHelper.WizardLabelContinueText);

            this.wizardPageCustomerInformation.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeDesc);

            //customenr info
            this.labelCompanyName.Text = LanguageService.GetString(LanguageHelper.WizardLabelCompanyName);
            this.labelFaxNumber.Text = LanguageService.GetString(LanguageHelper.WizardLabelFaxNumber);
            this.labelName.Text = LanguageService.GetString(LanguageHelper.WizardLabelName);
            this.labelPhoneSeparator3.Text = LanguageService.GetString(LanguageHelper.WizardLabelPhoneSeparator3);
            this.labelPhoneSeparator2.Text = LanguageService.GetString(LanguageHelper.WizardLabelPhoneSeparator2);
            this.labelPhoneSeparator1.Text = LanguageService.GetString(LanguageHelper.WizardLabelPhoneSeparator1);
            this.labelLastName.Text = LanguageService.GetString(LanguageHelper.WizardLabelLastName);
            this.labelCountry.Text = LanguageService.GetString(LanguageHelper.WizardLabelCountry);
            this.labelZipPostalCode.Text = LanguageService.GetString(LanguageHelper.WizardLabelZipPostalCode);
            this.labelProvince.Text = LanguageService.GetString(LanguageHelper.WizardLabelProvince);
            this.labelCity.Text = LanguageService.GetString(LanguageHelper.WizardLabelCity);
            this.labelAddress1.Text = LanguageService.GetString(LanguageHelper.WizardLabelAddress1);
            this.labelPhoneNumber.Text = LanguageService.GetString(LanguageHelper.WizardLabelPhoneNumber);
            this.labelCustomerInformation.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelCustomerInformation), Constants.ProductName);
            this.labelFirstName.Text = LanguageService.GetString(LanguageHelper.WizardLabelFirstName);
            this.wizardPageComplete.ProceedText = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteProceed);
            this.labelProtectTip.Text = LanguageService.GetString(LanguageHelper.WizardLabelProtectTip);
            this.labelLaunchProductMessage.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelLaunchProductMessage), Constants.ProductName);
            this.requestLicensePage.DescriptionText = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelRequestLicenseDesc), Constants.ProductName);
            this.requestLicensePage.Text = LanguageService.GetString(LanguageHelper.WizardLabelRequestLicense);
            this.labelAlreadyHaveAnAccount.Text = LanguageService.GetString(LanguageHelper.WizardLabelAlreadyHaveAnAccount);
            this.buttonRequestAlreadyHaveLicense.Text = LanguageService.GetString(LanguageHelper.WizardRaidoLicensed);
            this.requestLicensePage.DescriptionText = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelRequestLicenseDesc), Constants.ProductName);
            this.labelSelectLicenseFile.Text = LanguageService.GetString(LanguageHelper.WizardLabelSelectLicenseFile);
            this.wizardPageOfflineLicenseFileSave.DescriptionText = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelOfflineLicenseFileSaveDesc), Constants.ProductName);
            this.wizardPageOfflineLicenseFileSave.Text = LanguageService.GetString(LanguageHelper.WizardLabelOfflineLicenseFileSave);
            this.labelInputDescriptionD.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelInputDescriptionD), Constants.ProductName);
            this.accountPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentity);
            this.accountPage.Text = LanguageService.GetString(LanguageHelper.WizardLabelChooseRegisterSoftWare);
            this.labelLicenseActivation.Text = LanguageService.GetString(LanguageHelper.WizardLabelLicenseActivation);
            this.labelEmailAddress.Text = LanguageService.GetString(LanguageHelper.WizardLabelEmailAddress);
            this.labelAccountValidated.Text = LanguageService.GetString(LanguageHelper.WizardLabelAccountInformation);
            this.labelLoginInformation.Text = LanguageService.GetString(LanguageHelper.WizardLabelLoginInformation, new object[] { Constants.ProductName });
            this.buttonVerifyAccount.Text = LanguageService.GetString(LanguageHelper.WizardButtonVerifyAccount);
            this.labelCustomerActivationLicenseDesc.Text = LanguageService.GetString(LanguageHelper.WizardLabelCustomerActivationLicenseDesc);
            this.labelPassword.Text = LanguageService.GetString(LanguageHelper.WizardLabelEnterPassword);
            this.labelRetypePassword.Text = LanguageService.GetString(LanguageHelper.WizardLabelRetypePassword);
            this.labelPasswordHint.Text = LanguageService.GetString(LanguageHelper.WizardLabelPasswordHint);
            this.resultPage.Text = LanguageService.GetString(LanguageHelper.WizardLabelOfflineLicenseFile);
            this.labelCompleteHint.Text = LanguageService.GetString(LanguageHelper.WizardLabelCompleteHint);
            this.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardFormTitle), Constants.ProductName);

            // Captured before any call to UpdateResultMessage, which overwrites Height and
            // Location; read any later, the base values would already be shifted.
            this.labelBackupHeight = this.labelInstallationResult.Height;
            this.labelBackupTop = this.labelInstallationResult.Location.Y;

            this.wizardControl.PreviousText = LanguageService.GetString(LanguageHelper.WizardButtonPrevious);
            this.wizardControl.NextText = LanguageService.GetString(LanguageHelper.WizardButtonNext);
            this.wizardControl.CancelText = LanguageService.GetString(LanguageHelper.WizardButtonCancel);
            this.wizardControl.FinishText = LanguageService.GetString(LanguageHelper.WizardButtonFinish);

            //choose activation type
            this.radioActivationType.Properties.Items.Clear();
            // The item values 0 to 3 match the SelectedIndex cases used in SelectedPageChanging
            // and CompleteInstallation. Items 1 to 3 are created disabled and are re-enabled below
            // according to the licence state.
            this.radioActivationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, LanguageService.GetString(LanguageHelper.WizardRaidoOnlineActivation)),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, LanguageService.GetString(LanguageHelper.WizardRaidoAlreadyLicensed), false),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, LanguageService.GetString(LanguageHelper.WizardRaidoOfflineActivation), false),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, LanguageService.GetString(LanguageHelper.WizardRaidoDownloadOfflineFile), false)});
            this.radioLicenseRequestType.Properties.Items.Clear();
            // Index 0 holds value 1 and index 1 holds value 0. The code reads SelectedIndex, not
            // the value, so index 0 leads to the customer information page and index 1 (see
            // IsNewAccountChosen) goes straight to resultPage.
            this.radioLicenseRequestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, LanguageService.GetString(LanguageHelper.WizardRaidoHaveAccount)),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, LanguageService.GetString(LanguageHelper.WizardRaidoNewAccount))});
            this.radioLicenseSource.Properties.Items.Clear();
            // Index 0 shows the serial-number controls and index 1 shows the licence-file
            // controls; radioIsCadServer_SelectedIndexChanged swaps them.
            this.radioLicenseSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, LanguageService.GetString(LanguageHelper.WizardRaidoSerialNumber)),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, LanguageService.GetString(LanguageHelper.WizardRaidoLicenseFile))});

            this.labelChoose.Text = LanguageService.GetString(LanguageHelper.WizardLabelChoose);
            this.labelActivationSerialNumber.Text = LanguageService.GetString(LanguageHelper.WizardLabelActivationSerialNumber);

            // These settings give the starting state for licence source index 0. The file controls
            // are hidden, Next on requestLicensePage stays off until a serial check succeeds or an
            // existing file is entered, and Verify stays off until an e-mail is typed.
            this.labelSelectLicenseFile.Visible = false;
            this.textOfflineRequestFile.Visible = false;
            this.buttonRequestAlreadyHaveLicense.Visible = false;
            this.requestLicensePage.AllowNext = false;
            this.labelNewSerialNumber.Visible = false;
            this.labelAlreadyHaveAnAccount.Visible = false;
            this.buttonVerifyAccount.Enabled = false;
            //country info
            foreach (string item in PELDEBEX.ServerCluster.Property.Constants.ProvinceList)
            {
                // Fills the province choices from the constant list;
                // comboboxCountry_SelectedIndexChanged later enables or blanks this box.
                comboBoxProvince.Properties.Items.Add(item);
            }
            foreach (string item in PELDEBEX.ServerCluster.Property.Constants.CountryList)
            {
                comboboxCountry.Properties.Items.Add(item);
            }
            // Set before InitializeEvents attaches any handler, so no change event runs here.
            this.radioLicenseRequestType.SelectedIndex = 0;

            // Whether a licence is already present decides which welcome choices are open and
            // which one is preselected.
            IActivationBiz biz = new ActivationBiz(Constants.ProductName);
            // serialNumber exit
            if (biz.HasLicense())
            {
                // With a licence, online activation (0) is disabled and the start-service route
                // (2) is preselected.
                this.radioActivationType.Properties.Items[0].Enabled = false;
                this.radioActivationType.Properties.Items[1].Enabled = true;
                this.radioActivationType.Properties.Items[2].Enabled = true;
                this.radioActivationType.Properties.Items[3].Enabled = true;
                this.radioActivationType.SelectedIndex = 2;
            }
            else
            {
                // Without a licence, route 2 is disabled and online activation is preselected.
                // accountPage's Next stays locked until SetVerifyResult unlocks it.
                this.radioActivationType.Properties.Items[0].Enabled = true;
                this.radioActivationType.Properties.Items[1].Enabled = true;
                this.radioActivationType.Properties.Items[2].Enabled = false;
                this.radioActivationType.Properties.Items[3].Enabled = true;
                this.accountPage.AllowNext = false;
                this.radioActivationType.SelectedIndex = 0;
            }
            // The SelectedIndexChanged handler is not attached yet, so it is called directly. This
            // sets the description texts and the accountPage layout for the preselected index; the
            // null args are never read.
            radioActivationType_SelectedIndexChanged(this.radioActivationType, null);
        }
        #endregion

        #region "检验和事件"
        /// <summary>
        /// Manual mode means rules are checked only when Validate is called: on Next, when a field
        /// loses focus, and in the two verify buttons.
        /// </summary>
        private void InitializeValidationRules()
        {
            this.validationProvider.ValidationMode = ValidationMode.Manual;

            //错误提示：必填项
            Control[] ctrls = { this.textFirstName,
                               this.textLastName,
                               this.textFaxNumber,
                               this.textCompanyName,
                               this.textPhoneCountryCode,
                               this.textPhoneAreaCode,
                               this.textPhoneNumber,
                               this.textAddress1,
                               this.textCity,
                               this.comboBoxProvince,
                               this.comboboxCountry,
                               this.textZipPostalCode,
                               this.textEmailAddress,
                               this.textPassword,
                               this.radioLicenseRequestType,
                               this.textActivationSerialNumber
                             };

            // A single not-blank rule instance is shared by all the listed controls, including
            // controls on accountPage and requestLicensePage.
            ConditionValidationRule conditionValidationRule = new ConditionValidationRule() { ConditionOperator = ConditionOperator.IsNotBlank };
            conditionValidationRule.ErrorText = LanguageService.GetString(LanguageHelper.WizardRequiredFieldLabel);

            //错误提示：与‘密码’不匹配
            CompareAgainstControlValidationRule compareAgainstControlValidationRule = new CompareAgainstControlValidationRule() { Control = this.textPassword, CompareControlOperator = CompareControlOperator.Equals };
            compareAgainstControlValidationRule.ErrorText = LanguageService.GetString(LanguageHelper.WizardPasswordMatch);

            foreach (Control item in ctrls)
            {
                this.validationProvider.SetValidationRule(item, conditionValidationRule);
            }

            // The retype box gets only the equality rule, so an empty retype passes whenever
            // textPassword is also empty; the password itself is checked by the not-blank rule.
            this.validationProvider.SetValidationRule(this.textRetypePassword, compareAgainstControlValidationRule);
        }
        /// <summary>
        /// textPassword.Leave and comboboxCountry.SelectedIndexChanged are also wired inside
        /// InitializeComponent, so leaving the password field runs both textPassword_Leave and
        /// control_Leave.
        /// </summary>
        private void InitializeEvents()
        {
            this.wizardControl.SelectedPageChanging += this.wizardControl_SelectedPageChanging;
            this.wizardControl.CancelClick += this.wizardControl_CancelClick;
            this.wizardControl.FinishClick += this.wizardControl_FinishClick;
            this.wizardControl.NextClick += this.wizardControl_NextClick;

            this.radioActivationType.SelectedIndexChanged += this.radioActivationType_SelectedIndexChanged;

            //请求激活：已有授权
            this.buttonRequestAlreadyHaveLicense.Click += this.buttonRequestAlreadyHaveLicense_Click;
            this.textOfflineRequestFile.EditValueChanged += this.textOfflineRequestFile_EditValueChanged;

            this.buttonVerifyAccount.Click += this.buttonVerifyAccount_Click;
            // The licence-source group is handled by radioIsCadServer_SelectedIndexChanged.
            this.radioLicenseSource.SelectedIndexChanged += this.radioIsCadServer_SelectedIndexChanged;
            this.textActivationSerialNumber.EditValueChanged += this.textActivationSerialNumber_EditValueChanged;
            this.buttonRequestVerify.Click += this.buttonRequestVerify_Click;

            // Any change to the e-mail text, including text written by
            // SetVerifySerialNumberResult, relocks accountPage's Next until the account is
            // verified again.
            this.textEmailAddress.TextChanged += this.textEmailAddress_TextChanged;

            // Each field listed here is validated as soon as focus leaves it. The two combo boxes,
            // radioLicenseRequestType and the serial-number box are left out, so they are checked
            // only when Next or a verify button calls Validate.
            this.textAddress1.Leave += this.control_Leave;
            this.textCity.Leave += this.control_Leave;
            this.textCompanyName.Leave += this.control_Leave;
            this.textEmailAddress.Leave += this.control_Leave;
            this.textFirstName.Leave += this.control_Leave;
            this.textLastName.Leave += this.control_Leave;
            this.textPassword.Leave += this.control_Leave;
            this.textRetypePassword.Leave += this.control_Leave;
            this.textPhoneCountryCode.Leave += this.control_Leave;
            this.textPhoneAreaCode.Leave += this.control_Leave;
            this.textPhoneNumber.Leave += this.control_Leave;
            this.textFaxNumber.Leave += this.control_Leave;
            this.textZipPostalCode.Leave += this.control_Leave;

            // Load runs after these handlers are attached, so the serial number that Form_Loaded
            // prefills also triggers textActivationSerialNumber_EditValueChanged.
            this.Load += this.Form_Loaded;
            this.FormClosing += this.Form_Closing;
        }
        #endregion

        #region "页码控制"
        /// <summary>
        /// The rules run in sequence, and a later rule may overwrite the e.Page set by an earlier
        /// one; only the final e.Page counts. For example, with activation type 0 and request type
        /// index 1, welcome → accountPage, then accountPage → resultPage, which starts
        /// OnlineInstall.
        /// </summary>
        private void wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // From the welcome page, Next jumps straight to the first page of the chosen route,
            // skipping the designer page order.
            if (e.PrevPage == this.welcomePage && e.Direction == Direction.Forward)
            {
                switch (this.radioActivationType.SelectedIndex)
                {
                    case 0:
                        e.Page = this.accountPage;//在线激活（机器授权）
                        break;
                    case 1:
                        e.Page = this.requestLicensePage;//已有授权
                        break;
                    case 2:
                        e.Page = this.resultPage;//离线激活（机器授权）
                        break;
                    case 3:
                        e.Page = this.wizardPageOfflineLicenseFileSave;//下载离线激活文件
                        break;
                }
            }

            // Online activation with request type index 0 collects customer details first, and
            // index 1 goes straight to the result. Any other activation type on accountPage
            // continues to customer information.
            if (e.PrevPage == this.accountPage && e.Direction == Direction.Forward)
            {
                if (this.radioActivationType.SelectedIndex == 0)
                {
                    e.Page = this.radioLicenseRequestType.SelectedIndex == 0 ? this.wizardPageCustomerInformation : resultPage;
                }
                else
                {
                    e.Page = this.wizardPageCustomerInformation;
                }
            }

            // Back from customer information returns to accountPage, since every route into that
            // page passes through accountPage.
            if (e.PrevPage == this.wizardPageCustomerInformation && e.Direction == Direction.Backward)
            {
                e.Page = this.accountPage;
            }

            // Forward from either of these pages ends on resultPage, which then starts the
            // operation below.
            if (e.PrevPage == this.wizardPageCustomerInformation || e.PrevPage == this.wizardPageOfflineLicenseFileSave)
            {
                if (e.Direction == Direction.Forward)
                {
                    e.Page = this.resultPage;
                }
            }

            // On the serial route, a serial that the server reported as new still needs account
            // details, so it goes to accountPage. A known serial, or a licence file, goes straight
            // to the result.
            if (e.PrevPage == this.requestLicensePage && e.Direction == Direction.Forward)
            {
                if (this.radioLicenseSource.SelectedIndex == 0)
                {
                    e.Page = this.isNew ? this.accountPage : this.resultPage;
                }
                else
                {
                    e.Page = this.resultPage;
                }
            }
            // Back from the first page of the existing-licence or download routes returns to the
            // welcome page.
            if (e.PrevPage == this.requestLicensePage || e.PrevPage == this.wizardPageOfflineLicenseFileSave)
            {
                if (e.Direction == Direction.Backward)
                {
                    e.Page = this.welcomePage;
                }
            }
            // By this point e.Page holds the target chosen by the rules above. Going forward onto
            // the result page starts the operation for the selected activation type, so every
            // forward route into resultPage begins an install or download.
            if (e.Page == this.resultPage && e.Direction == Direction.Forward)
            {
                if (this.radioActivationType.SelectedIndex == 0)
                {
                    // OnlineInstall returns once the background call has started, so the page
                    // change completes and resultPage shows the busy state set by StartOperation.
                    this.OnlineInstall();
                }
                else if (this.radioActivationType.SelectedIndex == 1)
                {
                    // Inside the "already licensed" choice, index 0 of radioLicenseSource (serial
                    // number) activates online and index 1 (licence file) installs from the chosen
                    // file.
                    if (radioLicenseSource.SelectedIndex == 0)
                    {
                        this.OnlineInstall();
                    }
                    else
                    {
                        this.OfflineLicensedInstall();
                    }
                }
                else if (this.radioActivationType.SelectedIndex == 2)
                {
                    // Start-service route; the outcome arrives through the ActivationBiz events.
                    this.OfflineInstall();
                }
                else if (this.radioActivationType.SelectedIndex == 3)
                {
                    // Download route; it reaches resultPage through
                    // wizardPageOfflineLicenseFileSave.
                    this.OfflineDownload();
                }
            }

            // Back from resultPage works only after a failure, because StartOperation turns Back
            // off and only a failed CompleteInstallation turns it on again.
            if (e.PrevPage == this.resultPage && e.Direction == Direction.Backward)
            {
                switch (this.radioActivationType.SelectedIndex)
                {
                    // Index 3 falls to default and keeps the page the wizard chose itself.
                    default: break;
                    case 0:
                        // Mirrors the forward rule at accountPage: request type index 0 returns to
                        // customer information and index 1 returns to accountPage.
                        e.Page = this.radioLicenseRequestType.SelectedIndex == 0 ? this.wizardPageCustomerInformation : accountPage;
                        break;
                    case 1:
                        e.Page = this.requestLicensePage;
                        break;
                    case 2:
                        e.Page = this.wizardPageOfflineLicenseFileSave;
                        break;
                }
            }
        }

        #endregion

        #region "结束过程事件"
        /// <summary>
        /// Setting userCanceled before Close lets Form_Closing close without the confirmation box.
        /// </summary>
        private void wizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.userCanceled = true;
            this.Close();
        }

        /// <summary>
        /// Close raises Form_Closing, which asks the user to confirm because userCanceled is still
        /// false.
        /// </summary>
        private void wizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }


        #endregion

        /// <summary>
        /// Runs before the page change. Setting e.Handled stops the move, so SelectedPageChanging
        /// never runs and no operation starts.
        /// </summary>
        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == this.wizardPageCustomerInformation)
            {
                bool isValid = true;
                // The loop does not stop at the first failure, so every invalid field on the page
                // shows its error in one pass.
                foreach (Control item in wizardPageCustomerInformation.Controls)
                {
                    if (!validationProvider.Validate(item))
                    {
                        isValid = false;
                    }
                }
                if (!isValid)
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == this.accountPage)
            {
                bool isValid = true;

                // Only controls with CausesValidation are checked here, unlike the customer page
                // above.
                foreach (Control item in accountPage.Controls)
                {
                    if (item.CausesValidation)
                    {
                        if (!validationProvider.Validate(item))
                        {
                            isValid = false;
                        }
                    }
                }

                if (!isValid)
                {
                    e.Handled = true;
                }
            }
        }

        #region "启动请求验证的回调事件"


        /// <summary>
        /// Checks the serial number, with this machine's activation code, against the licence
        /// server. The check runs off the UI thread, and its callback shows the answer.
        /// </summary>
        private void buttonRequestVerify_Click(object sender, EventArgs e)
        {
            // Returns before any state changes if the serial box is blank.
            if (!this.validationProvider.Validate(this.textActivationSerialNumber))
            {
                return;
            }

            // The loader image stays until SetVerifySerialNumberResult replaces it with a success
            // or failure image.
            this.pictureBoxSerialNumber.Image = Resources.PicLoader;
            // Relocked so that an earlier account check cannot carry through.
            this.accountPage.AllowNext = false;

            // The request carries both the typed serial and this machine's activation code.
            IActivationBiz biz = new ActivationBiz(Constants.ProductName)
            {
                SerialNumber = this.textActivationSerialNumber.Text,
                ActivationCode = new MachineInfo().GetActivationCode()
            };
            // BeginInvoke runs the check on a thread-pool thread. The delegate itself is passed as
            // the state so the callback can call EndInvoke on it.
            var verifySerialNumber = new VerifySerialNumberAsyncDelegate(biz.VerifySerialNumber);
            verifySerialNumber.BeginInvoke(this.VerifySerialNumberCallBack, verifySerialNumber);
        }

        /// <summary>
        /// Runs on the pool thread; EndInvoke returns the result or rethrows here any exception
        /// raised by VerifySerialNumber.
        /// </summary>
        private void VerifySerialNumberCallBack(IAsyncResult ar)
        {
            VerifySerialNumberResult result = ((VerifySerialNumberAsyncDelegate)ar.AsyncState).EndInvoke(ar);

            // Invoke moves the update to the UI thread and blocks the pool thread until it
            // finishes.
            if (this.InvokeRequired)
            {
                Invoke(new VerifySerialNumberResultHandler(this.SetVerifySerialNumberResult), new object[] { result });
            }
            else
            {
                this.SetVerifySerialNumberResult(result);
            }
        }

        /// <summary>
        /// On success, the server's account data fills the account fields so the later pages open
        /// prefilled, and Next is unlocked. On failure, those fields are cleared and the server's
        /// message is shown in red.
        /// </summary>
        public void SetVerifySerialNumberResult(VerifySerialNumberResult verifySerialNumberResult)
        {
            if (verifySerialNumberResult.Successful)
            {
                pictureBoxSerialNumber.Image = Resources.PicSuccess;
                this.textEmailAddress.Text = verifySerialNumberResult.EmailAddress;
                this.textPassword.Text = verifySerialNumberResult.Password;
                // Updated only on success, so a failed check leaves the value from any earlier
                // check.
                isNew = verifySerialNumberResult.IsNew;
                this.textFirstName.Text = verifySerialNumberResult.FirstName;
                this.textLastName.Text = verifySerialNumberResult.LastName;

                this.labelNewSerialNumber.Visible = true;
                // Color.Empty clears the red set by an earlier failed check.
                this.labelNewSerialNumber.ForeColor = Color.Empty;
                this.labelNewSerialNumber.Text = string.Empty;
                this.requestLicensePage.AllowNext = true;
            }
            else
            {
                pictureBoxSerialNumber.Image = Resources.PicFailed;

                this.textEmailAddress.Text = string.Empty;
                this.textPassword.Text = string.Empty;

                this.textFirstName.Text = string.Empty;
                this.textLastName.Text = string.Empty;

                this.labelNewSerialNumber.Visible = true;
                this.labelNewSerialNumber.ForeColor = Color.Red;
                this.labelNewSerialNumber.Text = verifySerialNumberResult.Message;
            }
        }
        #endregion

        #region "Page - Customer Information"

        #region "授权码修改"
        private void textActivationSerialNumber_EditValueChanged(object sender, EventArgs e)
        {
            // The button is enabled only when the trimmed text is non-empty, so a serial of only
            // spaces keeps it disabled.
            this.buttonRequestVerify.Enabled = !String.IsNullOrEmpty(this.textActivationSerialNumber.Text.Trim());
        }
        #endregion

        #region "选择授权码或授权文件 变换"
        /// <summary>
        /// Shows either the serial-number controls or the licence-file controls, then reapplies the
        /// enabling rule for the side now shown.
        /// </summary>
        private void radioIsCadServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioLicenseSource.SelectedIndex == 0)
            {
                this.labelActivationSerialNumber.Visible = true;
                this.textActivationSerialNumber.Visible = true;
                this.buttonRequestVerify.Visible = true;
                this.pictureBoxSerialNumber.Visible = true;

                this.labelSelectLicenseFile.Visible = false;
                this.textOfflineRequestFile.Visible = false;
                this.buttonRequestAlreadyHaveLicense.Visible = false;
                this.labelAlreadyHaveAnAccount.Visible = false;

                // Reapplies the Verify button rule for whatever serial text is already present.
                textActivationSerialNumber_EditValueChanged(textActivationSerialNumber, EventArgs.Empty);
            }
            else
            {
                this.labelActivationSerialNumber.Visible = false;
                this.textActivationSerialNumber.Visible = false;
                this.buttonRequestVerify.Visible = false;
                this.pictureBoxSerialNumber.Visible = false;

                this.labelSelectLicenseFile.Visible = true;
                this.textOfflineRequestFile.Visible = true;
                this.buttonRequestAlreadyHaveLicense.Visible = true;
                this.labelAlreadyHaveAnAccount.Visible = true;

                // Fixed tops move the file controls up into the space the hidden serial controls
                // leave.
                labelSelectLicenseFile.Top = 113;
                textOfflineRequestFile.Top = 133;
                buttonRequestAlreadyHaveLicense.Top = 133;

                // The handler ignores its sender; it recomputes requestLicensePage's Next from the
                // current file path.
                textOfflineRequestFile_EditValueChanged(buttonRequestAlreadyHaveLicense, EventArgs.Empty);
            }
        }
        #endregion

        #region "Event - Login Information"

        /// <summary>
        /// Sets the welcome description and the result-page description for the selected route. For
        /// routes 0 and 1, it also retitles accountPage and customer information and lays out the
        /// login rows.
        /// </summary>
        private void radioActivationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioActivationType.SelectedIndex == 0)
            {
                this.labelChooseActivationTypeDesc.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeOnlineDesc), Constants.ProductName);
                this.resultPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLablePleaseSpecifyYourIdentity);

                this.accountPage.Text = LanguageService.GetString(LanguageHelper.WizardLabelChooseRegisterSoftWare);
                this.accountPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentity);

                this.wizardPageCustomerInformation.Text = LanguageService.GetString(LanguageHelper.WizardLabelCustomerInformationTitle);
                this.wizardPageCustomerInformation.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeDesc);

                // Route 0 shows the new-or-existing choice, so the e-mail and password rows sit
                // below it.
                this.radioLicenseRequestType.Visible = true;
                this.labelLicenseActivation.Visible = true;

                this.labelEmailAddress.Top = 137;

                this.textEmailAddress.Top = 134;

                this.labelPassword.Top = 163;
                this.textPassword.Top = 160;

                this.labelPasswordHint.Top = 163;
                this.labelRetypePassword.Top = 189;

                this.textRetypePassword.Top = 186;

                this.buttonVerifyAccount.Top = 214;

                this.pictureAccountValidated.Top = 217;
            }
            else if (radioActivationType.SelectedIndex == 1)
            {
                this.labelChooseActivationTypeDesc.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeOnlineDescLicense), Constants.ProductName);
                this.resultPage.DescriptionText = String.Format(LanguageService.GetString(LanguageHelper.WizardLablePleaseSpecifyYourIdentityLicense), Constants.ProductName);

                this.accountPage.Text = LanguageService.GetString(LanguageHelper.WizardLabelChooseRegisterSoftWareLicense);
                this.accountPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentityDescLicense);

                this.wizardPageCustomerInformation.Text = LanguageService.GetString(LanguageHelper.WizardLabelCustomerInformationTitleLicense);
                this.wizardPageCustomerInformation.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeDescLicense);

                // Route 1 hides that choice and moves each login row up by about 45 pixels, for
                // example the e-mail label from 137 to 92.
                this.radioLicenseRequestType.Visible = false;
                this.labelLicenseActivation.Visible = false;

                this.labelEmailAddress.Top = 92;

                this.textEmailAddress.Top = 89;

                this.labelPassword.Top = 118;
                this.textPassword.Top = 115;

                this.labelPasswordHint.Top = 118;
                this.labelRetypePassword.Top = 144;

                this.textRetypePassword.Top = 141;

                this.buttonVerifyAccount.Top = 168;

                this.pictureAccountValidated.Top = 172;
            }
            else if (radioActivationType.SelectedIndex == 3)
            {
                this.labelChooseActivationTypeDesc.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentityD), Constants.ProductName);
                this.resultPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentityDescD);

            }
            else if (radioActivationType.SelectedIndex == 2)
            {
                this.labelChooseActivationTypeDesc.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelChooseActivationTypeOfflineeDesc), Constants.ProductName);
                this.resultPage.DescriptionText = LanguageService.GetString(LanguageHelper.WizardLabelPleaseSpecifyYourIdentityDesc);

            }
        }

        #endregion

        #endregion

        #region "Password Validated"
        private void textEmailAddress_TextChanged(object sender, EventArgs e)
        {
            // Verify is enabled only when the trimmed e-mail is non-empty.
            this.buttonVerifyAccount.Enabled = !String.IsNullOrEmpty(this.textEmailAddress.Text.Trim());

            accountPage.AllowNext = false;
        }

        /// <summary>
        /// Wired in InitializeComponent. A trimmed password shorter than 5 characters turns the
        /// hint red and moves focus back; for example, "abc " trims to 3 characters. MaxLength caps
        /// the password at 16.
        /// </summary>
        private void textPassword_Leave(object sender, EventArgs e)
        {
            if (this.textPassword.Text.Trim().Length < 5)
            {
                this.labelPasswordHint.ForeColor = Color.Red;
                this.textPassword.Focus();
            }
            else
            {
                this.labelPasswordHint.ForeColor = Color.Blue;
            }
        }

        #region "验证请求的回调事件"

        /// <summary>
        /// Checks the e-mail address and password against the licence server once the three
        /// account fields pass their rules. The check runs off the UI thread, and its callback
        /// shows the answer.
        /// </summary>
        private void buttonVerifyAccount_Click(object sender, EventArgs e)
        {
            // The || chain stops at the first failing field, so only that field shows its error on
            // this click.
            if (!this.validationProvider.Validate(this.textEmailAddress) || !this.validationProvider.Validate(this.textPassword) || !this.validationProvider.Validate(this.textRetypePassword))
            {
                return;
            }

            this.pictureAccountValidated.Image = Resources.PicLoader;
            // Relocked until SetVerifyResult reports success, so a stale success cannot carry
            // through.
            this.accountPage.AllowNext = false;

            IActivationBiz biz = new ActivationBiz(Constants.ProductName)
            {
                EmailAddress = this.textEmailAddress.Text,
                Password = this.textPassword.Text
            };
            // Outside online activation the account is always checked as a new one.
            var verify = new VerifyAsyncDelegate(biz.Verify);
            // The bool is passed to Verify as its isNew argument.
            verify.BeginInvoke(this.radioActivationType.SelectedIndex != 0 || this.IsNewAccountChosen(), this.VerifyCallback, verify);
        }

        /// <summary>
        /// Same pattern as VerifySerialNumberCallBack: EndInvoke on the pool thread, then Invoke to
        /// update the UI.
        /// </summary>
        public void VerifyCallback(IAsyncResult asyncResult)
        {
            VerifyResult result = ((VerifyAsyncDelegate)asyncResult.AsyncState).EndInvoke(asyncResult);
            if (this.InvokeRequired)
            {
                Invoke(new VerifyResultHandler(this.SetVerifyResult), new object[] { result });
            }
            else
            {
                this.SetVerifyResult(result);
            }
        }

        /// <summary>
        /// Success fills the names from the server and unlocks accountPage's Next. Failure clears
        /// the names and shows the server message inside the localized template, leaving Next
        /// locked as the click left it.
        /// </summary>
        public void SetVerifyResult(VerifyResult verifyResult)
        {
            if (verifyResult.Successful)
            {
                pictureAccountValidated.Image = Resources.PicSuccess;
                this.textFirstName.Text = verifyResult.FirstName;
                this.textLastName.Text = verifyResult.LastName;

                this.labelAccountValidated.Visible = true;
                this.labelAccountValidated.ForeColor = Color.Empty;
                this.labelAccountValidated.Text = LanguageService.GetString(LanguageHelper.WizardLabelPasswordGood);
                this.accountPage.AllowNext = true;
            }
            else
            {
                this.textFirstName.Text = String.Empty;
                this.textLastName.Text = String.Empty;
                pictureAccountValidated.Image = Resources.PicFailed;
                this.labelAccountValidated.Visible = true;
                this.labelAccountValidated.ForeColor = Color.Red;
                this.labelAccountValidated.Text = String.Format(LanguageService.GetString(LanguageHelper.WizardLabelPasswordBad), verifyResult.Message);
            }
        }
        #endregion



        /// <summary>
        /// Validates only the control that lost focus; the provider shows the error and the result
        /// is not used.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            this.validationProvider.Validate((Control)sender);
        }
        #endregion

        #region "Form - Load"
        private void Form_Loaded(object sender, EventArgs e)
        {
            // Prefills the serial number stored by CompleteInstallation after an earlier success.
            // The change event then enables or disables the Verify button.
            this.textActivationSerialNumber.EditValue = ActivationUtils.GetSerialNumber();
        }


        #endregion

        #region "Form - Closing"
        /// <summary>
        /// Every close other than Finish, including Cancel and the title-bar close, asks for
        /// confirmation, and answering No keeps the form open.
        /// </summary>
        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            if (userCanceled) return;

            if (PELDEBEXMessageBox.Show(this, String.Format(LanguageService.GetString(LanguageHelper.MessageBoxWantCancel), Constants.ProductName), LanguageService.GetString(LanguageHelper.MessageBoxConfirmationCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region "国家选择变换"
        private void comboboxCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            var country = (ComboBoxEdit)sender;

            // The province box is enabled only for the two listed country values.
            if (country.EditValue.ToString() == Constants.ChineseZh_Cn || country.EditValue.ToString() == Constants.ChineseZh_Tw)
            {
                // Clears the placeholder left by another country, so the user must pick a real
                // province before the not-blank rule passes.
                if (Convert.ToString(this.comboBoxProvince.EditValue) == LanguageHelper.LabelTextNULL)
                {
                    this.comboBoxProvince.EditValue = "";
                }

                this.comboBoxProvince.Enabled = true;
            }
            else
            {
                // For every other country, the placeholder fills the province box so it passes the
                // not-blank rule while disabled.
                this.comboBoxProvince.EditValue = LanguageHelper.LabelTextNULL;
                this.comboBoxProvince.Enabled = false;
            }
        }
        #endregion




        #region "交互流程：请求下载"



        /// <summary>
        /// Sends the customer's details to the licence server. Online activation sends no serial
        /// number and takes new-or-existing from the account choice; the serial number route
        /// sends the number and the isNew its check returned.
        /// </summary>
        private void OnlineInstall()
        {
            bool online = this.radioActivationType.SelectedIndex == 0;
            // StartOperation runs first so resultPage shows the busy state before the fields are
            // read.
            IActivationBiz biz = this.StartOperation(online ? LanguageHelper.WizardLabelProgressOnlineActivation : LanguageHelper.WizardLabelProgressSerialNumber);

            // Online activation sends an empty serial, and the serial route sends the trimmed
            // text.
            biz.SerialNumber = online ? string.Empty : this.textActivationSerialNumber.Text.Trim();
            biz.ActivationCode = new MachineInfo().GetActivationCode();
            biz.EmailAddress = this.textEmailAddress.Text;
            biz.Password = this.textPassword.Text;
            biz.FirstName = this.textFirstName.Text;
            biz.LastName = this.textLastName.Text;
            biz.CompanyName = this.textCompanyName.Text;
            biz.FaxNumber = this.textFaxNumber.Text;
            // The three phone parts are joined with dashes: 86, 10 and 12345678 give "86-10-12345678".
            biz.Tel = String.Format("{0}-{1}-{2}", this.textPhoneCountryCode.Text, this.textPhoneAreaCode.Text, this.textPhoneNumber.Text);
            biz.Address = this.textAddress1.Text;
            biz.City = this.textCity.Text;
            // Convert.ToString turns a null EditValue into an empty string, so an untouched combo
            // box sends "".
            biz.Province = Convert.ToString(this.comboBoxProvince.EditValue);
            biz.Country = Convert.ToString(this.comboboxCountry.EditValue);
            biz.ZipCode = this.textZipPostalCode.Text;

            // Progress and the outcome arrive through the ActivationBiz events, not the callback.
            var activateLicense = new ActivateLicenseHandler(biz.GettingStart);
            // The bool becomes GettingStart's isNew argument.
            activateLicense.BeginInvoke(online ? this.IsNewAccountChosen() : this.isNew, this.ActivateLicenseCallback, activateLicense);
        }

        /// <summary>
        /// Index 1 of radioLicenseRequestType is the new-account item.
        /// </summary>
        private bool IsNewAccountChosen()
        {
            return this.radioLicenseRequestType.SelectedIndex == 1;
        }

        /// <summary>
        /// Installs the chosen licence file.
        /// </summary>
        private void OfflineLicensedInstall()
        {
            IActivationBiz biz = this.StartOperation(LanguageHelper.WizardLabelProgressLicenseFile);
            // The path is sent as typed or picked. requestLicensePage's Next required that the
            // file existed when the path was entered.
            biz.LicenseFile = this.textOfflineRequestFile.Text;
            // Activate runs on its own thread; its outcome arrives through the events attached in
            // StartOperation.
            StartInBackground(biz.Activate);
        }

        /// <summary>
        /// Starts the product's service on the installed licence.
        /// </summary>
        private void OfflineInstall()
        {
            StartInBackground(this.StartOperation(LanguageHelper.WizardLabelProgressStartService).StartService);
        }

        /// <summary>
        /// Asks the vendor's online store for this machine's licence and saves it.
        /// </summary>
        private void OfflineDownload()
        {
            StartInBackground(this.StartOperation(LanguageHelper.WizardLabelProgressDownload).PurchaseOnline);
        }

        /// <summary>
        /// Shows the result page busy with the text of the given key, Back and Next off until
        /// CompleteInstallation, and returns an ActivationBiz that reports to this form.
        /// </summary>
        private IActivationBiz StartOperation(string messageKey)
        {
            // The result label shows the localized progress text while the operation runs.
            UpdateResultMessage(LanguageService.GetString(messageKey));
            this.labelCompleteHint.Visible = false;
            this.resultPage.AllowBack = false;
            this.resultPage.AllowNext = false;
            this.pictureWaiting.Visible = true;

            // A new ActivationBiz is created for each operation, so handlers attached here belong
            // to that operation only.
            IActivationBiz biz = new ActivationBiz(Constants.ProductName);
            biz.InitEvents();
            // These events may be raised on a worker thread, which is why each handler checks
            // InvokeRequired.
            biz.ActivateProgress += this.onlineActivation_Progressed;
            biz.ActivateDone += this.onlineActivation_Completed;
            biz.ActivateFailed += this.onlineActivation_Failed;
            return biz;
        }

        /// <summary>
        /// A background thread, so closing the wizard does not wait for the work to finish.
        /// </summary>
        private static void StartInBackground(ThreadStart work)
        {
            // A new thread is started for each operation.
            new Thread(work) { Name = "Activation Thread", IsBackground = true }.Start();
        }

        /// <summary>
        /// Only ends the call. EndInvoke rethrows on the pool thread any exception from
        /// GettingStart; progress and outcome come through the events.
        /// </summary>
        public void ActivateLicenseCallback(IAsyncResult asyncResult)
        {
            ((ActivateLicenseHandler)asyncResult.AsyncState).EndInvoke(asyncResult);
        }

        #endregion

        #region "交互流程：请求激活"

        /// <summary>
        /// Ends the operation as failed with the event's message; Invoke makes the worker wait
        /// until the page is updated.
        /// </summary>
        private void onlineActivation_Failed(object sender, PELDEBEXFailedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new OperationResultHandler(this.CompleteInstallation), new object[] { e.Message, false });
            }
            else
            {
                this.CompleteInstallation(e.Message, false);
            }
        }

        /// <summary>
        /// Ends the operation as successful; the message is null because the success texts come
        /// from resources.
        /// </summary>
        private void onlineActivation_Completed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new OperationResultHandler(this.CompleteInstallation), new object[] { null, true });
            }
            else
            {
                this.CompleteInstallation(null, true);
            }
        }

        /// <summary>
        /// Passes the percentage and message on to OnProgressComplete on the UI thread.
        /// </summary>
        private void onlineActivation_Progressed(object sender, ProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new ProgressHandler(this.OnProgressComplete), new object[] { e.PercentDone, e.Message });
            }
            else
            {
                this.OnProgressComplete(e.PercentDone, e.Message);
            }
        }
        #endregion

        #region  "通过授权文件激活"

        private void buttonRequestAlreadyHaveLicense_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel copies the chosen path. The text change then re-checks
            // whether Next may be enabled.
            if (openLicenseFile.ShowDialog(this) != DialogResult.Cancel)
            {
                textOfflineRequestFile.Text = openLicenseFile.FileName;
            }
        }

        /// <summary>
        /// Next is enabled only when the path names an existing file. Any exception while checking
        /// turns Next off.
        /// </summary>
        private void textOfflineRequestFile_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                requestLicensePage.AllowNext = System.IO.File.Exists(textOfflineRequestFile.Text);
            }
            catch
            {
                requestLicensePage.AllowNext = false;
            }
        }
        #endregion

        #region "非dev组件使用的方法"
        /// <summary>
        /// A percentage of 0 means no new percentage, so the bar keeps its value; an empty message
        /// keeps the text. For example, (0, "Connecting") changes only the text, and (50, null)
        /// changes only the bar.
        /// </summary>
        private void OnProgressComplete(int current, string message)
        {
            if (current != 0)
            {
                this.progressBarControl1.EditValue = current;
            }

            if (!string.IsNullOrEmpty(message))
            {
                UpdateResultMessage(message);
            }
        }

        /// <summary>
        /// The common end of every operation started by StartOperation. It re-enables Next, hides
        /// the busy image and fills the bar, then picks the texts by activation type: routes 0 and
        /// 1 share texts, route 2 has its own, and any other index uses the third set.
        /// </summary>
        private void CompleteInstallation(string message, bool successful)
        {
            this.labelCompleteHint.Visible = true;
            this.resultPage.AllowNext = true;
            this.pictureWaiting.Visible = false;

            // Passing null fills the bar to 100 without touching the message.
            OnProgressComplete(100, null);

            if (successful)
            {

                this.wizardPageComplete.Text = LanguageService.GetString(LanguageHelper.WizardPageTextComplete);
                //设置完成按钮，展示成功提示
                if (radioActivationType.SelectedIndex == 0 || radioActivationType.SelectedIndex == 1)
                {
                    UpdateResultMessage(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteSuccessText));
                    wizardPageComplete.FinishText = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteSuccessText);
                }
                else if (radioActivationType.SelectedIndex == 2)
                {
                    UpdateResultMessage(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineTrialText));
                    wizardPageComplete.FinishText = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineTrialText);

                }
                else
                {
                    UpdateResultMessage(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineText));
                    wizardPageComplete.FinishText = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineText);
                }

                this.labelLaunchProductMessage.Visible = true;
                this.labelProtectTip.Visible = true;
                this.pictureProductLaunch.Visible = true;
                this.resultPage.AllowBack = false;
                // Stores whatever the serial box holds, for Form_Loaded to prefill next time, on
                // every successful route.
                ActivationUtils.SaveSerialNumber(this.textActivationSerialNumber.Text);
            }
            else
            {
                this.wizardPageComplete.Text = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteFailedText);
                if (radioActivationType.SelectedIndex == 0 || radioActivationType.SelectedIndex == 1)
                {
                    UpdateResultMessage(String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteErrorText), message));
                    wizardPageComplete.FinishText = String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteErrorText), message);
                }
                else if (radioActivationType.SelectedIndex == 2)
                {
                    UpdateResultMessage(String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineErrorText), message));
                    wizardPageComplete.FinishText = String.Format(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineErrorText), message);

                }
                else
                {
                    UpdateResultMessage(LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineFailedText));
                    wizardPageComplete.FinishText = LanguageService.GetString(LanguageHelper.WizardPageTextCompleteOfflineFailedText);
                }

                this.labelLaunchProductMessage.Visible = false;
                this.labelProtectTip.Visible = false;
                this.pictureProductLaunch.Visible = false;
                // Back is allowed again only after a failure, so the user can change their input
                // and retry.
                this.resultPage.AllowBack = true;
            }
        }


        /// <summary>
        /// The text is measured as one line in the label's font. If it is wider than the label, the
        /// height doubles and the top moves up by one base height, so the bottom edge stays put.
        /// With height 34 and top 46, the label becomes height 68 at top 12, and its bottom stays
        /// at 80.
        /// </summary>
        private void UpdateResultMessage(string resultMessage)
        {
            SizeF size = CreateGraphics().MeasureString(resultMessage, this.labelInstallationResult.Font);

            if (this.labelInstallationResult.Width < size.Width)
            {
                this.labelInstallationResult.Height = labelBackupHeight * 2;

                this.labelInstallationResult.Location = new Point(this.labelInstallationResult.Location.X, labelBackupTop - labelBackupHeight);
            }
            else
            {
                this.labelInstallationResult.Height = labelBackupHeight;
                this.labelInstallationResult.Location = new Point(this.labelInstallationResult.Location.X, labelBackupTop);
            }

            this.labelInstallationResult.Text = resultMessage;
        }
        #endregion

        #region "xpext-去除"
        /// <summary>
        /// Disposing the components container also disposes the components it holds, such as
        /// validationProvider, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and page. The Pages order (welcome, account, customer information,
        /// request licence, offline file, result, complete) is the default Next and Back order that
        /// SelectedPageChanging overrides. Most Text values set here are replaced by localized
        /// strings during setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.textEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomePage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelChooseActivationTypeDesc = new DevExpress.XtraEditors.LabelControl();
            this.radioActivationType = new DevExpress.XtraEditors.RadioGroup();
            this.wizardPageCustomerInformation = new DevExpress.XtraWizard.WizardPage();
            this.textCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.textFaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelFaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneSeparator3 = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneSeparator1 = new DevExpress.XtraEditors.LabelControl();
            this.labelLastName = new DevExpress.XtraEditors.LabelControl();
            this.textZipPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.labelZipPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.comboboxCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCountry = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelProvince = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelCity = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.textPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.textPhoneAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.textPhoneCountryCode = new DevExpress.XtraEditors.TextEdit();
            this.labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.textLastName = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomerInformation = new DevExpress.XtraEditors.LabelControl();
            this.textFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelFirstName = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pictureProductLaunch = new DevExpress.XtraEditors.PictureEdit();
            this.labelProtectTip = new DevExpress.XtraEditors.LabelControl();
            this.labelLaunchProductMessage = new DevExpress.XtraEditors.LabelControl();
            this.requestLicensePage = new DevExpress.XtraWizard.WizardPage();
            this.labelChoose = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxSerialNumber = new System.Windows.Forms.PictureBox();
            this.buttonRequestVerify = new DevExpress.XtraEditors.SimpleButton();
            this.labelActivationSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.textActivationSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.radioLicenseSource = new DevExpress.XtraEditors.RadioGroup();
            this.labelNewSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelAlreadyHaveAnAccount = new DevExpress.XtraEditors.LabelControl();
            this.buttonRequestAlreadyHaveLicense = new DevExpress.XtraEditors.SimpleButton();
            this.textOfflineRequestFile = new DevExpress.XtraEditors.TextEdit();
            this.labelSelectLicenseFile = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageOfflineLicenseFileSave = new DevExpress.XtraWizard.WizardPage();
            this.labelInputDescriptionD = new DevExpress.XtraEditors.LabelControl();
            this.accountPage = new DevExpress.XtraWizard.WizardPage();
            this.labelLicenseActivation = new DevExpress.XtraEditors.LabelControl();
            this.labelEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.pictureAccountValidated = new System.Windows.Forms.PictureBox();
            this.labelAccountValidated = new DevExpress.XtraEditors.LabelControl();
            this.labelLoginInformation = new DevExpress.XtraEditors.LabelControl();
            this.radioLicenseRequestType = new DevExpress.XtraEditors.RadioGroup();
            this.buttonVerifyAccount = new DevExpress.XtraEditors.SimpleButton();
            this.labelCustomerActivationLicenseDesc = new DevExpress.XtraEditors.LabelControl();
            this.textRetypePassword = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelRetypePassword = new DevExpress.XtraEditors.LabelControl();
            this.labelPasswordHint = new DevExpress.XtraEditors.LabelControl();
            this.resultPage = new DevExpress.XtraWizard.WizardPage();
            this.pictureWaiting = new System.Windows.Forms.PictureBox();
            this.labelCompleteHint = new DevExpress.XtraEditors.LabelControl();
            this.labelInstallationResult = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openLicenseFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioActivationType.Properties)).BeginInit();
            this.wizardPageCustomerInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZipPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboboxCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).BeginInit();
            this.wizardPageComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLaunch.Properties)).BeginInit();
            this.requestLicensePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textActivationSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLicenseSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOfflineRequestFile.Properties)).BeginInit();
            this.wizardPageOfflineLicenseFileSave.SuspendLayout();
            this.accountPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAccountValidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLicenseRequestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRetypePassword.Properties)).BeginInit();
            this.resultPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWaiting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textEmailAddress
            // 
            this.textEmailAddress.Location = new System.Drawing.Point(195, 134);
            this.textEmailAddress.Name = "textEmailAddress";
            this.textEmailAddress.Properties.Mask.EditMask = "[^\\<\\>]+";
            this.textEmailAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEmailAddress.Properties.Mask.ShowPlaceHolders = false;
            this.textEmailAddress.Properties.MaxLength = 100;
            this.textEmailAddress.Size = new System.Drawing.Size(196, 20);
            this.textEmailAddress.TabIndex = 2;
            // 
            // textPassword
            // 
            this.textPassword.Location = new System.Drawing.Point(195, 160);
            this.textPassword.Name = "textPassword";
            this.textPassword.Properties.MaxLength = 16;
            this.textPassword.Properties.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(196, 20);
            this.textPassword.TabIndex = 7;
            this.textPassword.Leave += new System.EventHandler(this.textPassword_Leave);
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.welcomePage);
            this.wizardControl.Controls.Add(this.wizardPageCustomerInformation);
            this.wizardControl.Controls.Add(this.wizardPageComplete);
            this.wizardControl.Controls.Add(this.requestLicensePage);
            this.wizardControl.Controls.Add(this.wizardPageOfflineLicenseFileSave);
            this.wizardControl.Controls.Add(this.accountPage);
            this.wizardControl.Controls.Add(this.resultPage);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Image = Resources.wizard;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomePage,
            this.accountPage,
            this.wizardPageCustomerInformation,
            this.requestLicensePage,
            this.wizardPageOfflineLicenseFileSave,
            this.resultPage,
            this.wizardPageComplete});
            this.wizardControl.Size = new System.Drawing.Size(617, 432);
            this.wizardControl.Text = "关于'[Product Name]'的激活设置向导";
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.labelChooseActivationTypeDesc);
            this.welcomePage.Controls.Add(this.radioActivationType);
            this.welcomePage.IntroductionText = "请选择要进行的软件授权管理";
            this.welcomePage.Name = "welcomePage";
            this.welcomePage.ProceedText = "激活（机器授权）到当前的电脑";
            this.welcomePage.Size = new System.Drawing.Size(400, 276);
            this.welcomePage.Text = "关于'[Product Name]'的激活设置向导";
            // 
            // labelChooseActivationTypeDesc
            // 
            this.labelChooseActivationTypeDesc.Location = new System.Drawing.Point(44, 71);
            this.labelChooseActivationTypeDesc.Name = "labelChooseActivationTypeDesc";
            this.labelChooseActivationTypeDesc.Size = new System.Drawing.Size(96, 13);
            this.labelChooseActivationTypeDesc.TabIndex = 1;
            this.labelChooseActivationTypeDesc.Text = "激活软件后，请点击下一步继续进行";
            // 
            // radioActivationType
            // 
            this.radioActivationType.EditValue = 0;
            this.radioActivationType.Location = new System.Drawing.Point(44, 90);
            this.radioActivationType.Name = "radioActivationType";
            this.radioActivationType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioActivationType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "在线激活（机器授权）"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "已有授权", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "离线激活（机器授权）", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "下载离线激活（机器授权）文件", false)});
            this.radioActivationType.Size = new System.Drawing.Size(313, 111);
            this.radioActivationType.TabIndex = 0;
            // 
            // wizardPageCustomerInformation
            // 
            this.wizardPageCustomerInformation.Controls.Add(this.textCompanyName);
            this.wizardPageCustomerInformation.Controls.Add(this.labelCompanyName);
            this.wizardPageCustomerInformation.Controls.Add(this.textFaxNumber);
            this.wizardPageCustomerInformation.Controls.Add(this.labelFaxNumber);
            this.wizardPageCustomerInformation.Controls.Add(this.labelName);
            this.wizardPageCustomerInformation.Controls.Add(this.labelPhoneSeparator3);
            this.wizardPageCustomerInformation.Controls.Add(this.labelPhoneSeparator2);
            this.wizardPageCustomerInformation.Controls.Add(this.labelPhoneSeparator1);
            this.wizardPageCustomerInformation.Controls.Add(this.labelLastName);
            this.wizardPageCustomerInformation.Controls.Add(this.textZipPostalCode);
            this.wizardPageCustomerInformation.Controls.Add(this.labelZipPostalCode);
            this.wizardPageCustomerInformation.Controls.Add(this.comboboxCountry);
            this.wizardPageCustomerInformation.Controls.Add(this.labelCountry);
            this.wizardPageCustomerInformation.Controls.Add(this.comboBoxProvince);
            this.wizardPageCustomerInformation.Controls.Add(this.labelProvince);
            this.wizardPageCustomerInformation.Controls.Add(this.textCity);
            this.wizardPageCustomerInformation.Controls.Add(this.labelCity);
            this.wizardPageCustomerInformation.Controls.Add(this.textAddress1);
            this.wizardPageCustomerInformation.Controls.Add(this.labelAddress1);
            this.wizardPageCustomerInformation.Controls.Add(this.textPhoneNumber);
            this.wizardPageCustomerInformation.Controls.Add(this.textPhoneAreaCode);
            this.wizardPageCustomerInformation.Controls.Add(this.textPhoneCountryCode);
            this.wizardPageCustomerInformation.Controls.Add(this.labelPhoneNumber);
            this.wizardPageCustomerInformation.Controls.Add(this.textLastName);
            this.wizardPageCustomerInformation.Controls.Add(this.labelCustomerInformation);
            this.wizardPageCustomerInformation.Controls.Add(this.textFirstName);
            this.wizardPageCustomerInformation.Controls.Add(this.labelFirstName);
            this.wizardPageCustomerInformation.DescriptionText = "登录授权系统并激活此产品，我们将发送授权文件并验证\'[Product Name]\'";
            this.wizardPageCustomerInformation.Name = "wizardPageCustomerInformation";
            this.wizardPageCustomerInformation.Size = new System.Drawing.Size(585, 287);
            this.wizardPageCustomerInformation.Text = "在线授权激活";
            // 
            // textCompanyName
            // 
            this.textCompanyName.Location = new System.Drawing.Point(103, 113);
            this.textCompanyName.Name = "textCompanyName";
            this.textCompanyName.Properties.MaxLength = 200;
            this.textCompanyName.Size = new System.Drawing.Size(284, 20);
            this.textCompanyName.TabIndex = 9;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.Location = new System.Drawing.Point(48, 116);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(49, 13);
            this.labelCompanyName.TabIndex = 8;
            this.labelCompanyName.Text = "公司名称：";
            // 
            // textFaxNumber
            // 
            this.textFaxNumber.Location = new System.Drawing.Point(103, 87);
            this.textFaxNumber.Name = "textFaxNumber";
            this.textFaxNumber.Properties.MaxLength = 100;
            this.textFaxNumber.Size = new System.Drawing.Size(180, 20);
            this.textFaxNumber.TabIndex = 7;
            // 
            // labelFaxNumber
            // 
            this.labelFaxNumber.Location = new System.Drawing.Point(48, 90);
            this.labelFaxNumber.Name = "labelFaxNumber";
            this.labelFaxNumber.Size = new System.Drawing.Size(41, 13);
            this.labelFaxNumber.TabIndex = 6;
            this.labelFaxNumber.Text = "传真号码：";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(48, 52);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(31, 13);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "";
            // 
            // labelPhoneSeparator3
            // 
            this.labelPhoneSeparator3.Location = new System.Drawing.Point(261, 153);
            this.labelPhoneSeparator3.Name = "labelPhoneSeparator3";
            this.labelPhoneSeparator3.Size = new System.Drawing.Size(4, 13);
            this.labelPhoneSeparator3.TabIndex = 15;
            this.labelPhoneSeparator3.Text = "";
            // 
            // labelPhoneSeparator2
            // 
            this.labelPhoneSeparator2.Location = new System.Drawing.Point(195, 153);
            this.labelPhoneSeparator2.Name = "labelPhoneSeparator2";
            this.labelPhoneSeparator2.Size = new System.Drawing.Size(4, 13);
            this.labelPhoneSeparator2.TabIndex = 13;
            this.labelPhoneSeparator2.Text = "";
            // 
            // labelPhoneSeparator1
            // 
            this.labelPhoneSeparator1.Location = new System.Drawing.Point(128, 153);
            this.labelPhoneSeparator1.Name = "labelPhoneSeparator1";
            this.labelPhoneSeparator1.Size = new System.Drawing.Size(4, 13);
            this.labelPhoneSeparator1.TabIndex = 11;
            this.labelPhoneSeparator1.Text = "";
            // 
            // labelLastName
            // 
            this.labelLastName.Location = new System.Drawing.Point(354, 69);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(50, 13);
            this.labelLastName.TabIndex = 5;
            this.labelLastName.Text = "";
            // 
            // textZipPostalCode
            // 
            this.textZipPostalCode.Location = new System.Drawing.Point(397, 242);
            this.textZipPostalCode.Name = "textZipPostalCode";
            this.textZipPostalCode.Properties.MaxLength = 16;
            this.textZipPostalCode.Size = new System.Drawing.Size(123, 20);
            this.textZipPostalCode.TabIndex = 26;
            // 
            // labelZipPostalCode
            // 
            this.labelZipPostalCode.Location = new System.Drawing.Point(312, 245);
            this.labelZipPostalCode.Name = "labelZipPostalCode";
            this.labelZipPostalCode.Size = new System.Drawing.Size(79, 13);
            this.labelZipPostalCode.TabIndex = 25;
            this.labelZipPostalCode.Text = "邮编||邮政编码：";
            // 
            // comboboxCountry
            // 
            this.comboboxCountry.Location = new System.Drawing.Point(97, 242);
            this.comboboxCountry.Name = "comboboxCountry";
            this.comboboxCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboboxCountry.Size = new System.Drawing.Size(188, 20);
            this.comboboxCountry.TabIndex = 24;
            this.comboboxCountry.SelectedIndexChanged += new System.EventHandler(this.comboboxCountry_SelectedIndexChanged);
            // 
            // labelCountry
            // 
            this.labelCountry.Location = new System.Drawing.Point(48, 245);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(43, 13);
            this.labelCountry.TabIndex = 23;
            this.labelCountry.Text = "国家：";
            // 
            // comboBoxProvince
            // 
            this.comboBoxProvince.Location = new System.Drawing.Point(397, 216);
            this.comboBoxProvince.Name = "comboBoxProvince";
            this.comboBoxProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxProvince.Properties.MaxLength = 50;
            this.comboBoxProvince.Size = new System.Drawing.Size(123, 20);
            this.comboBoxProvince.TabIndex = 22;
            // 
            // labelProvince
            // 
            this.labelProvince.Location = new System.Drawing.Point(312, 219);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(75, 13);
            this.labelProvince.TabIndex = 21;
            this.labelProvince.Text = "省份\\州：";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(97, 214);
            this.textCity.Name = "textCity";
            this.textCity.Properties.MaxLength = 50;
            this.textCity.Size = new System.Drawing.Size(188, 20);
            this.textCity.TabIndex = 20;
            // 
            // labelCity
            // 
            this.labelCity.Location = new System.Drawing.Point(48, 219);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(23, 13);
            this.labelCity.TabIndex = 19;
            this.labelCity.Text = "城市：";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(97, 188);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Properties.MaxLength = 200;
            this.textAddress1.Size = new System.Drawing.Size(423, 20);
            this.textAddress1.TabIndex = 18;
            // 
            // labelAddress1
            // 
            this.labelAddress1.Location = new System.Drawing.Point(48, 189);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.Size = new System.Drawing.Size(43, 13);
            this.labelAddress1.TabIndex = 17;
            this.labelAddress1.Text = "地址行1：";
            // 
            // textPhoneNumber
            // 
            this.textPhoneNumber.EditValue = "";
            this.textPhoneNumber.Location = new System.Drawing.Point(271, 150);
            this.textPhoneNumber.Name = "textPhoneNumber";
            this.textPhoneNumber.Properties.MaxLength = 80;
            this.textPhoneNumber.Size = new System.Drawing.Size(116, 20);
            this.textPhoneNumber.TabIndex = 16;
            // 
            // textPhoneAreaCode
            // 
            this.textPhoneAreaCode.EditValue = "";
            this.textPhoneAreaCode.Location = new System.Drawing.Point(205, 150);
            this.textPhoneAreaCode.Name = "textPhoneAreaCode";
            this.textPhoneAreaCode.Properties.MaxLength = 8;
            this.textPhoneAreaCode.Size = new System.Drawing.Size(50, 20);
            this.textPhoneAreaCode.TabIndex = 14;
            // 
            // textPhoneCountryCode
            // 
            this.textPhoneCountryCode.EditValue = "";
            this.textPhoneCountryCode.Location = new System.Drawing.Point(138, 150);
            this.textPhoneCountryCode.Name = "textPhoneCountryCode";
            this.textPhoneCountryCode.Properties.MaxLength = 8;
            this.textPhoneCountryCode.Size = new System.Drawing.Size(51, 20);
            this.textPhoneCountryCode.TabIndex = 12;
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Location = new System.Drawing.Point(48, 153);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(74, 13);
            this.labelPhoneNumber.TabIndex = 10;
            this.labelPhoneNumber.Text = "电话号码：";
            // 
            // textLastName
            // 
            this.textLastName.Location = new System.Drawing.Point(289, 49);
            this.textLastName.Name = "textLastName";
            this.textLastName.Properties.MaxLength = 50;
            this.textLastName.Size = new System.Drawing.Size(180, 20);
            this.textLastName.TabIndex = 3;
            // 
            // labelCustomerInformation
            // 
            this.labelCustomerInformation.Location = new System.Drawing.Point(0, 0);
            this.labelCustomerInformation.Name = "labelCustomerInformation";
            this.labelCustomerInformation.Size = new System.Drawing.Size(439, 13);
            this.labelCustomerInformation.TabIndex = 0;
            this.labelCustomerInformation.Text = "客户信息";
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(103, 49);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.textFirstName.Properties.MaxLength = 50;
            this.textFirstName.Size = new System.Drawing.Size(180, 20);
            this.textFirstName.TabIndex = 2;
            // 
            // labelFirstName
            // 
            this.labelFirstName.Location = new System.Drawing.Point(166, 69);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(51, 13);
            this.labelFirstName.TabIndex = 4;
            this.labelFirstName.Text = "";
            // 
            // wizardPageComplete
            // 
            this.wizardPageComplete.Controls.Add(this.pictureProductLaunch);
            this.wizardPageComplete.Controls.Add(this.labelProtectTip);
            this.wizardPageComplete.Controls.Add(this.labelLaunchProductMessage);
            this.wizardPageComplete.FinishText = "将离线激活说明发送至客户的EMail邮箱了.";
            this.wizardPageComplete.Name = "wizardPageComplete";
            this.wizardPageComplete.ProceedText = "客户属于不能连接互联网的情况。\r\n\r\n请点击下一步选择下载授权请求文件。";
            this.wizardPageComplete.Size = new System.Drawing.Size(400, 299);
            this.wizardPageComplete.Text = "注册完成";
            // 
            // pictureProductLaunch
            // 
            this.pictureProductLaunch.AllowDrop = true;
            this.pictureProductLaunch.EditValue = resources.GetObject("pictureProductLaunch.EditValue");
            this.pictureProductLaunch.Location = new System.Drawing.Point(321, 39);
            this.pictureProductLaunch.Name = "pictureProductLaunch";
            this.pictureProductLaunch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pictureProductLaunch.Size = new System.Drawing.Size(21, 21);
            this.pictureProductLaunch.TabIndex = 1;
            // 
            // labelProtectTip
            // 
            this.labelProtectTip.Location = new System.Drawing.Point(3, 64);
            this.labelProtectTip.Name = "labelProtectTip";
            this.labelProtectTip.Size = new System.Drawing.Size(114, 13);
            this.labelProtectTip.TabIndex = 0;
            this.labelProtectTip.Text = "进行初始化配置，请同步更新，使应用生效";
            // 
            // labelLaunchProductMessage
            // 
            this.labelLaunchProductMessage.Location = new System.Drawing.Point(3, 45);
            this.labelLaunchProductMessage.Name = "labelLaunchProductMessage";
            this.labelLaunchProductMessage.Size = new System.Drawing.Size(278, 13);
            this.labelLaunchProductMessage.TabIndex = 0;
            this.labelLaunchProductMessage.Text = "在下面的图标运行[Product Name]";
            // 
            // requestLicensePage
            // 
            this.requestLicensePage.Controls.Add(this.labelChoose);
            this.requestLicensePage.Controls.Add(this.pictureBoxSerialNumber);
            this.requestLicensePage.Controls.Add(this.buttonRequestVerify);
            this.requestLicensePage.Controls.Add(this.labelActivationSerialNumber);
            this.requestLicensePage.Controls.Add(this.textActivationSerialNumber);
            this.requestLicensePage.Controls.Add(this.radioLicenseSource);
            this.requestLicensePage.Controls.Add(this.labelNewSerialNumber);
            this.requestLicensePage.Controls.Add(this.labelAlreadyHaveAnAccount);
            this.requestLicensePage.Controls.Add(this.buttonRequestAlreadyHaveLicense);
            this.requestLicensePage.Controls.Add(this.textOfflineRequestFile);
            this.requestLicensePage.Controls.Add(this.labelSelectLicenseFile);
            this.requestLicensePage.DescriptionText = "[Product Name]";
            this.requestLicensePage.Name = "requestLicensePage";
            this.requestLicensePage.Size = new System.Drawing.Size(585, 287);
            this.requestLicensePage.Text = "软件初始化激活向导";
            // 
            // labelChoose
            // 
            this.labelChoose.Location = new System.Drawing.Point(0, 0);
            this.labelChoose.Name = "labelChoose";
            this.labelChoose.Size = new System.Drawing.Size(287, 13);
            this.labelChoose.TabIndex = 18;
            this.labelChoose.Text = "请输入授权码补充客户信息,然后检索账户60";
            // 
            // pictureBoxSerialNumber
            // 
            this.pictureBoxSerialNumber.ImageLocation = "";
            this.pictureBoxSerialNumber.InitialImage = null;
            this.pictureBoxSerialNumber.Location = new System.Drawing.Point(372, 148);
            this.pictureBoxSerialNumber.Name = "pictureBoxSerialNumber";
            this.pictureBoxSerialNumber.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxSerialNumber.TabIndex = 17;
            this.pictureBoxSerialNumber.TabStop = false;
            // 
            // buttonRequestVerify
            // 
            this.buttonRequestVerify.Location = new System.Drawing.Point(262, 145);
            this.buttonRequestVerify.Name = "buttonRequestVerify";
            this.buttonRequestVerify.Size = new System.Drawing.Size(86, 23);
            this.buttonRequestVerify.TabIndex = 16;
            this.buttonRequestVerify.Text = "检索信息";
            // 
            // labelActivationSerialNumber
            // 
            this.labelActivationSerialNumber.Location = new System.Drawing.Point(48, 113);
            this.labelActivationSerialNumber.Name = "labelActivationSerialNumber";
            this.labelActivationSerialNumber.Size = new System.Drawing.Size(97, 13);
            this.labelActivationSerialNumber.TabIndex = 14;
            this.labelActivationSerialNumber.Text = "软件授权码：";
            // 
            // textActivationSerialNumber
            // 
            this.textActivationSerialNumber.Location = new System.Drawing.Point(170, 110);
            this.textActivationSerialNumber.Name = "textActivationSerialNumber";
            this.textActivationSerialNumber.Properties.Mask.EditMask = "[^\\<\\>]+";
            this.textActivationSerialNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textActivationSerialNumber.Properties.MaxLength = 100;
            this.textActivationSerialNumber.Size = new System.Drawing.Size(331, 20);
            this.textActivationSerialNumber.TabIndex = 15;
            // 
            // radioLicenseSource
            // 
            this.radioLicenseSource.EditValue = 0;
            this.radioLicenseSource.Location = new System.Drawing.Point(48, 52);
            this.radioLicenseSource.Name = "radioLicenseSource";
            this.radioLicenseSource.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLicenseSource.Properties.Appearance.Options.UseBackColor = true;
            this.radioLicenseSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioLicenseSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "正常激活操作"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "中介下载授权文件，然后再自行操作")});
            this.radioLicenseSource.Size = new System.Drawing.Size(305, 45);
            this.radioLicenseSource.TabIndex = 13;
            // 
            // labelNewSerialNumber
            // 
            this.labelNewSerialNumber.Location = new System.Drawing.Point(42, 251);
            this.labelNewSerialNumber.Name = "labelNewSerialNumber";
            this.labelNewSerialNumber.Size = new System.Drawing.Size(80, 13);
            this.labelNewSerialNumber.TabIndex = 9;
            this.labelNewSerialNumber.Text = "溢将授权码发送.";
            // 
            // labelAlreadyHaveAnAccount
            // 
            this.labelAlreadyHaveAnAccount.Location = new System.Drawing.Point(42, 251);
            this.labelAlreadyHaveAnAccount.Name = "labelAlreadyHaveAnAccount";
            this.labelAlreadyHaveAnAccount.Size = new System.Drawing.Size(199, 13);
            this.labelAlreadyHaveAnAccount.TabIndex = 9;
            this.labelAlreadyHaveAnAccount.Text = "如果有账户，请单击下面的按钮用授权码加入您的账户--";
            // 
            // buttonRequestAlreadyHaveLicense
            // 
            this.buttonRequestAlreadyHaveLicense.Location = new System.Drawing.Point(454, 214);
            this.buttonRequestAlreadyHaveLicense.Name = "buttonRequestAlreadyHaveLicense";
            this.buttonRequestAlreadyHaveLicense.Size = new System.Drawing.Size(75, 23);
            this.buttonRequestAlreadyHaveLicense.TabIndex = 8;
            this.buttonRequestAlreadyHaveLicense.Text = "授权激活";
            // 
            // textOfflineRequestFile
            // 
            this.textOfflineRequestFile.Location = new System.Drawing.Point(48, 215);
            this.textOfflineRequestFile.Name = "textOfflineRequestFile";
            this.textOfflineRequestFile.Size = new System.Drawing.Size(399, 20);
            this.textOfflineRequestFile.TabIndex = 7;
            // 
            // labelSelectLicenseFile
            // 
            this.labelSelectLicenseFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSelectLicenseFile.Location = new System.Drawing.Point(48, 195);
            this.labelSelectLicenseFile.Name = "labelSelectLicenseFile";
            this.labelSelectLicenseFile.Size = new System.Drawing.Size(481, 13);
            this.labelSelectLicenseFile.TabIndex = 6;
            this.labelSelectLicenseFile.Text = "注：通过下面的按钮选择授权代码的接收授权文件，如果没有请联系[公司].";
            // 
            // wizardPageOfflineLicenseFileSave
            // 
            this.wizardPageOfflineLicenseFileSave.Controls.Add(this.labelInputDescriptionD);
            this.wizardPageOfflineLicenseFileSave.DescriptionText = "如果您没有提供您的最大客户信息。";
            this.wizardPageOfflineLicenseFileSave.Name = "wizardPageOfflineLicenseFileSave";
            this.wizardPageOfflineLicenseFileSave.Size = new System.Drawing.Size(585, 287);
            this.wizardPageOfflineLicenseFileSave.Text = "下载离线激活（机器授权）文件";
            // 
            // labelInputDescriptionD
            // 
            this.labelInputDescriptionD.Location = new System.Drawing.Point(66, 90);
            this.labelInputDescriptionD.Name = "labelInputDescriptionD";
            this.labelInputDescriptionD.Size = new System.Drawing.Size(468, 13);
            this.labelInputDescriptionD.TabIndex = 13;
            this.labelInputDescriptionD.Text = "发送资料到[Company-EMAIL]并填写客户SN库中的文档属性\r\n路径如下该产品的授权文件存储C:\\ProgramData\\[Company]\\[Product Name]\\LICENSE.xml";
            // 
            // accountPage
            // 
            this.accountPage.Controls.Add(this.labelLicenseActivation);
            this.accountPage.Controls.Add(this.labelEmailAddress);
            this.accountPage.Controls.Add(this.textEmailAddress);
            this.accountPage.Controls.Add(this.pictureAccountValidated);
            this.accountPage.Controls.Add(this.labelAccountValidated);
            this.accountPage.Controls.Add(this.labelLoginInformation);
            this.accountPage.Controls.Add(this.radioLicenseRequestType);
            this.accountPage.Controls.Add(this.buttonVerifyAccount);
            this.accountPage.Controls.Add(this.labelCustomerActivationLicenseDesc);
            this.accountPage.Controls.Add(this.textRetypePassword);
            this.accountPage.Controls.Add(this.textPassword);
            this.accountPage.Controls.Add(this.labelPassword);
            this.accountPage.Controls.Add(this.labelRetypePassword);
            this.accountPage.Controls.Add(this.labelPasswordHint);
            this.accountPage.DescriptionText = "激活(机器授权)需要通过互操作方式连接到互联网将系统信息授权到授权服务器，中途不需要客户资料和录入客户数据";
            this.accountPage.Name = "accountPage";
            this.accountPage.Size = new System.Drawing.Size(585, 287);
            this.accountPage.Text = "验证在线授权码";
            // 
            // labelLicenseActivation
            // 
            this.labelLicenseActivation.Location = new System.Drawing.Point(73, 92);
            this.labelLicenseActivation.Name = "labelLicenseActivation";
            this.labelLicenseActivation.Size = new System.Drawing.Size(109, 13);
            this.labelLicenseActivation.TabIndex = 17;
            this.labelLicenseActivation.Text = "验证成功后会自动填充其他信息，点下一步执此产品的激活.";
            // 
            // labelEmailAddress
            // 
            this.labelEmailAddress.Location = new System.Drawing.Point(73, 137);
            this.labelEmailAddress.Name = "labelEmailAddress";
            this.labelEmailAddress.Size = new System.Drawing.Size(70, 13);
            this.labelEmailAddress.TabIndex = 1;
            this.labelEmailAddress.Text = "邮箱地址：";
            // 
            // pictureAccountValidated
            // 
            this.pictureAccountValidated.ImageLocation = "";
            this.pictureAccountValidated.InitialImage = null;
            this.pictureAccountValidated.Location = new System.Drawing.Point(345, 217);
            this.pictureAccountValidated.Name = "pictureAccountValidated";
            this.pictureAccountValidated.Size = new System.Drawing.Size(16, 16);
            this.pictureAccountValidated.TabIndex = 15;
            this.pictureAccountValidated.TabStop = false;
            // 
            // labelAccountValidated
            // 
            this.labelAccountValidated.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelAccountValidated.Location = new System.Drawing.Point(42, 251);
            this.labelAccountValidated.Name = "labelAccountValidated";
            this.labelAccountValidated.Size = new System.Drawing.Size(498, 13);
            this.labelAccountValidated.TabIndex = 16;
            this.labelAccountValidated.Text = "用户有效，验证客户基本信息，并自动建立账户";
            this.labelAccountValidated.Visible = false;
            // 
            // labelLoginInformation
            // 
            this.labelLoginInformation.Appearance.Font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.labelLoginInformation.Location = new System.Drawing.Point(3, 19);
            this.labelLoginInformation.Name = "labelLoginInformation";
            this.labelLoginInformation.Size = new System.Drawing.Size(451, 13);
            this.labelLoginInformation.TabIndex = 3;
            this.labelLoginInformation.Text = "登录信息";
            // 
            // radioLicenseRequestType
            // 
            this.radioLicenseRequestType.Location = new System.Drawing.Point(195, 86);
            this.radioLicenseRequestType.Name = "radioLicenseRequestType";
            this.radioLicenseRequestType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLicenseRequestType.Properties.Appearance.Options.UseBackColor = true;
            this.radioLicenseRequestType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.radioLicenseRequestType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "我已经有一个账户，并登录"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "我需要一个新的账户")});
            this.radioLicenseRequestType.Size = new System.Drawing.Size(134, 45);
            this.radioLicenseRequestType.TabIndex = 12;
            // 
            // buttonVerifyAccount
            // 
            this.buttonVerifyAccount.Location = new System.Drawing.Point(243, 214);
            this.buttonVerifyAccount.Name = "buttonVerifyAccount";
            this.buttonVerifyAccount.Size = new System.Drawing.Size(86, 23);
            this.buttonVerifyAccount.TabIndex = 14;
            this.buttonVerifyAccount.Text = "检索信息";
            // 
            // labelCustomerActivationLicenseDesc
            // 
            this.labelCustomerActivationLicenseDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCustomerActivationLicenseDesc.Location = new System.Drawing.Point(0, 0);
            this.labelCustomerActivationLicenseDesc.Name = "labelCustomerActivationLicenseDesc";
            this.labelCustomerActivationLicenseDesc.Size = new System.Drawing.Size(582, 13);
            this.labelCustomerActivationLicenseDesc.TabIndex = 0;
            this.labelCustomerActivationLicenseDesc.Text = "提交注册信息并获取已授权客户一站式服务";
            // 
            // textRetypePassword
            // 
            this.textRetypePassword.Location = new System.Drawing.Point(195, 186);
            this.textRetypePassword.Name = "textRetypePassword";
            this.textRetypePassword.Properties.MaxLength = 16;
            this.textRetypePassword.Properties.PasswordChar = '*';
            this.textRetypePassword.Size = new System.Drawing.Size(196, 20);
            this.textRetypePassword.TabIndex = 9;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(73, 163);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 6;
            this.labelPassword.Text = "密码：";
            // 
            // labelRetypePassword
            // 
            this.labelRetypePassword.Location = new System.Drawing.Point(73, 189);
            this.labelRetypePassword.Name = "labelRetypePassword";
            this.labelRetypePassword.Size = new System.Drawing.Size(96, 13);
            this.labelRetypePassword.TabIndex = 8;
            this.labelRetypePassword.Text = "";
            // 
            // labelPasswordHint
            // 
            this.labelPasswordHint.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelPasswordHint.Location = new System.Drawing.Point(397, 163);
            this.labelPasswordHint.Name = "labelPasswordHint";
            this.labelPasswordHint.Size = new System.Drawing.Size(116, 13);
            this.labelPasswordHint.TabIndex = 10;
            this.labelPasswordHint.Text = "";
            // 
            // resultPage
            // 
            this.resultPage.Controls.Add(this.pictureWaiting);
            this.resultPage.Controls.Add(this.labelCompleteHint);
            this.resultPage.Controls.Add(this.labelInstallationResult);
            this.resultPage.Controls.Add(this.progressBarControl1);
            this.resultPage.DescriptionText = "";
            this.resultPage.Name = "resultPage";
            this.resultPage.Size = new System.Drawing.Size(585, 287);
            this.resultPage.Text = "离线激活授权";
            // 
            // pictureWaiting
            // 
            this.pictureWaiting.ErrorImage = null;
            this.pictureWaiting.Image = ((System.Drawing.Image)(resources.GetObject("pictureWaiting.Image")));
            this.pictureWaiting.InitialImage = null;
            this.pictureWaiting.Location = new System.Drawing.Point(523, 86);
            this.pictureWaiting.Name = "pictureWaiting";
            this.pictureWaiting.Size = new System.Drawing.Size(16, 16);
            this.pictureWaiting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureWaiting.TabIndex = 13;
            this.pictureWaiting.TabStop = false;
            // 
            // labelCompleteHint
            // 
            this.labelCompleteHint.Location = new System.Drawing.Point(41, 271);
            this.labelCompleteHint.Name = "labelCompleteHint";
            this.labelCompleteHint.Size = new System.Drawing.Size(244, 13);
            this.labelCompleteHint.TabIndex = 12;
            this.labelCompleteHint.Text = "";
            // 
            // labelInstallationResult
            // 
            this.labelInstallationResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelInstallationResult.Location = new System.Drawing.Point(41, 46);
            this.labelInstallationResult.Name = "labelInstallationResult";
            this.labelInstallationResult.Size = new System.Drawing.Size(476, 34);
            this.labelInstallationResult.TabIndex = 11;
            this.labelInstallationResult.Text = "[Company]授权系统生成的授权已经下载完成!";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(41, 86);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(476, 18);
            this.progressBarControl1.TabIndex = 10;
            // 
            // openLicenseFile
            // 
            this.openLicenseFile.DefaultExt = "lic";
            this.openLicenseFile.FileName = "openFileDialog1";
            this.openLicenseFile.Filter = "{License Files|*.lic|All Files|*.*";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 432);
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[Company]授权系统";
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomePage.ResumeLayout(false);
            this.welcomePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioActivationType.Properties)).EndInit();
            this.wizardPageCustomerInformation.ResumeLayout(false);
            this.wizardPageCustomerInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZipPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboboxCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhoneCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).EndInit();
            this.wizardPageComplete.ResumeLayout(false);
            this.wizardPageComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProductLaunch.Properties)).EndInit();
            this.requestLicensePage.ResumeLayout(false);
            this.requestLicensePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textActivationSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLicenseSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOfflineRequestFile.Properties)).EndInit();
            this.wizardPageOfflineLicenseFileSave.ResumeLayout(false);
            this.wizardPageOfflineLicenseFileSave.PerformLayout();
            this.accountPage.ResumeLayout(false);
            this.accountPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAccountValidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLicenseRequestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textRetypePassword.Properties)).EndInit();
            this.resultPage.ResumeLayout(false);
            this.resultPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWaiting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Holds components such as validationProvider, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomePage;
        private DevExpress.XtraWizard.WizardPage wizardPageCustomerInformation;
        private DevExpress.XtraWizard.CompletionWizardPage wizardPageComplete;
        private DevExpress.XtraWizard.WizardPage requestLicensePage;
        private DevExpress.XtraWizard.WizardPage wizardPageOfflineLicenseFileSave;
        /// <summary>
        /// Its SelectedIndex (0 to 3) selects the route in page changes, in the verify and install
        /// calls, and in the result texts.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioActivationType;
        private DevExpress.XtraEditors.LabelControl labelChooseActivationTypeDesc;
        private DevExpress.XtraEditors.LabelControl labelCustomerInformation;
        private DevExpress.XtraEditors.TextEdit textFirstName;
        private DevExpress.XtraEditors.LabelControl labelFirstName;
        private DevExpress.XtraEditors.TextEdit textLastName;
        private DevExpress.XtraWizard.WizardPage accountPage;
        /// <summary>
        /// Arriving here going forward starts the chosen operation, and CompleteInstallation
        /// reopens Next when it ends.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage resultPage;
        private System.Windows.Forms.PictureBox pictureWaiting;
        private DevExpress.XtraEditors.LabelControl labelCompleteHint;
        private DevExpress.XtraEditors.LabelControl labelInstallationResult;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.LabelControl labelRetypePassword;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit textRetypePassword;
        private DevExpress.XtraEditors.LabelControl labelLoginInformation;
        private DevExpress.XtraEditors.TextEdit textEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelEmailAddress;
        private DevExpress.XtraEditors.LabelControl labelCustomerActivationLicenseDesc;
        private DevExpress.XtraEditors.LabelControl labelPhoneNumber;
        private DevExpress.XtraEditors.TextEdit textPhoneNumber;
        private DevExpress.XtraEditors.TextEdit textPhoneAreaCode;
        private DevExpress.XtraEditors.TextEdit textPhoneCountryCode;
        private DevExpress.XtraEditors.LabelControl labelAddress1;
        private DevExpress.XtraEditors.TextEdit textAddress1;
        private DevExpress.XtraEditors.TextEdit textCity;
        private DevExpress.XtraEditors.LabelControl labelCity;
        private DevExpress.XtraEditors.LabelControl labelProvince;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxProvince;
        private DevExpress.XtraEditors.ComboBoxEdit comboboxCountry;
        private DevExpress.XtraEditors.LabelControl labelCountry;
        private DevExpress.XtraEditors.TextEdit textZipPostalCode;
        private DevExpress.XtraEditors.LabelControl labelZipPostalCode;
        private DevExpress.XtraEditors.LabelControl labelLastName;
        private DevExpress.XtraEditors.LabelControl labelPhoneSeparator2;
        private DevExpress.XtraEditors.LabelControl labelPhoneSeparator1;
        private DevExpress.XtraEditors.LabelControl labelPhoneSeparator3;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textCompanyName;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.TextEdit textFaxNumber;
        private DevExpress.XtraEditors.LabelControl labelFaxNumber;
        /// <summary>
        /// Holds the not-blank and password-match rules, which are checked only when code calls
        /// Validate.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
        private DevExpress.XtraEditors.SimpleButton buttonRequestAlreadyHaveLicense;
        private DevExpress.XtraEditors.TextEdit textOfflineRequestFile;
        private DevExpress.XtraEditors.LabelControl labelSelectLicenseFile;
        private System.Windows.Forms.OpenFileDialog openLicenseFile;
        private DevExpress.XtraEditors.LabelControl labelPasswordHint;
        private DevExpress.XtraEditors.LabelControl labelAlreadyHaveAnAccount;
        private DevExpress.XtraEditors.LabelControl labelInputDescriptionD;
        /// <summary>
        /// Index 1 means a new account, as read by IsNewAccountChosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioLicenseRequestType;
        private DevExpress.XtraEditors.LabelControl labelAccountValidated;
        private System.Windows.Forms.PictureBox pictureAccountValidated;
        private DevExpress.XtraEditors.SimpleButton buttonVerifyAccount;
        private DevExpress.XtraEditors.LabelControl labelLicenseActivation;
        private DevExpress.XtraEditors.LabelControl labelLaunchProductMessage;
        private DevExpress.XtraEditors.PictureEdit pictureProductLaunch;
        private DevExpress.XtraEditors.LabelControl labelProtectTip;
        /// <summary>
        /// Index 0 takes the serial-number route and index 1 takes the licence-file route.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioLicenseSource;
        private DevExpress.XtraEditors.LabelControl labelActivationSerialNumber;
        private DevExpress.XtraEditors.TextEdit textActivationSerialNumber;
        private System.Windows.Forms.PictureBox pictureBoxSerialNumber;
        private DevExpress.XtraEditors.SimpleButton buttonRequestVerify;
        private DevExpress.XtraEditors.LabelControl labelNewSerialNumber;
        private DevExpress.XtraEditors.LabelControl labelChoose;
        #endregion

        /// <summary>
        /// Marshals SetVerifyResult onto the UI thread.
        /// </summary>
        private delegate void VerifyResultHandler(VerifyResult verifyResult);
        /// <summary>
        /// Matches GettingStart, which takes the new-account flag.
        /// </summary>
        private delegate void ActivateLicenseHandler(bool isNew);
        /// <summary>
        /// Marshals CompleteInstallation onto the UI thread.
        /// </summary>
        private delegate void OperationResultHandler(string message, bool successful);
        /// <summary>
        /// Marshals OnProgressComplete onto the UI thread.
        /// </summary>
        private delegate void ProgressHandler(int current, string message);
        /// <summary>
        /// Wraps VerifySerialNumber, which takes no arguments because the serial and machine code
        /// are set as properties first.
        /// </summary>
        private delegate VerifySerialNumberResult VerifySerialNumberAsyncDelegate();
        /// <summary>
        /// Wraps Verify, which takes the new-account flag.
        /// </summary>
        private delegate VerifyResult VerifyAsyncDelegate(bool isNew);
        /// <summary>
        /// Marshals SetVerifySerialNumberResult onto the UI thread.
        /// </summary>
        private delegate void VerifySerialNumberResultHandler(VerifySerialNumberResult verifySerialNumberResult);
    }
}
