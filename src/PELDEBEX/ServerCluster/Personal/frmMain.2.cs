/*
 * Runs a multi-page activation wizard. A radio choice on the welcome page picks one of four paths:
 * start a trial, activate with a serial number or license file, start the service, or purchase
 * online. SelectedPageChanging routes every page move, and when the destination is the wait page
 * it starts the matching ActivationBiz job on a worker thread. That job reports progress, success
 * or failure through events; the handlers marshal these back with Invoke into SetWaitProgress and
 * SetComplete, which fill in the wait and completion pages. Verify buttons on the account and
 * serial pages run their checks asynchronously and unlock Next only after a successful result. The
 * form shares two flags across handlers: m_isNew, set by serial verification, and m_ifFinished,
 * which decides whether closing asks for confirmation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using PELDEBEX.Client.Language;
using PELDEBEX.ServerCluster.Property;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.ServerCluster.License;
using PELDEBEX.ServerCluster.Personal.Impl;

namespace PELDEBEX.ServerCluster.Personal
{
	/// <summary>
	/// Wizard form whose routing, validation and background activation all hang off one
	/// WizardControl and the welcome option radio group.
	/// </summary>
	public class frmMain : XtraForm
	{
		/// <summary>
		/// Parameterless form uses transition animation and the Wizard97 layout.
		/// </summary>
		public frmMain()
			: this(true, WizardStyle.Wizard97)
		{
		}

		/// <summary>
		/// Order matters here: InitControls needs the controls that InitializeComponent creates.
		/// InitEvents runs last, so the selections made inside InitControls do not fire the
		/// handlers it wires. That is why InitControls calls the welcome handler directly.
		/// </summary>
		public frmMain(bool allowAnimation, WizardStyle style)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Applied after InitializeComponent so it overrides any value the layout code set.
			m_wizardControl.AllowTransitionAnimation = allowAnimation;
			m_wizardControl.WizardStyle = style;
			InitControls();
			InitValidation();
			InitEvents();
		}

		#region Controls

		private void InitControls()
		{
			// Loads the string resources from the Language folder beside the program; every
			// LanguageService.GetString call below depends on this running first.
			LanguageService.init("StringResources.resources", "Language" + Path.DirectorySeparatorChar);

			// LoadDealerImage returns null when no file of that name sits next to the entry
			// assembly, so the ?? falls back to the embedded resource image.
			Bitmap imageFile = LoadDealerImage(Constants.ClientShortcut);
			m_picCompelationLauchClient.EditValue = imageFile ?? PELDEBEX.ServerCluster.Personal.Properties.Resources.client;

			imageFile = LoadDealerImage(Constants.LeftPanel);
			// Same fallback for the wizard's side image.
			m_wizardControl.Image = imageFile ?? PELDEBEX.ServerCluster.Personal.Properties.Resources.wizard;

			m_wizardControl.BringToFront();

			// Resource strings passed through String.Format hold a {0} slot that receives
			// Constants.ProductName.
			m_wpWelcome.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpWelcome.Text"), Constants.ProductName);
			m_wpWelcome.IntroductionText = LanguageService.GetString("Wizard.frmMain.m_wpWelcome.IntroductionText");
			m_wpWelcome.ProceedText = LanguageService.GetString("Wizard.frmMain.m_wpWelcome.ProceedText");

			m_wpNew2.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew2.DescriptionText");
			m_lblNewTrialCompany.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialCompany.Text");
			m_lblNewTrialPosition.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialPosition.Text");
			m_lblNewTrialName.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialName.Text");
			m_lblNewDash.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewDash.Text");
			m_lblNewBracketRight.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewBracketRight.Text");
			m_lblNewBracketLeft.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewBracketLeft.Text");
			m_lblNewTrialLastName.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialLastName.Text");
			m_lblNewTrialCountry.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialCountry.Text");
			m_lblNewTrialPostalCode.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialPostalCode.Text");
			m_lblNewTrialProvince.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialProvince.Text");
			m_lblNewTrialCity.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialCity.Text");
			m_lblNewTrialAddress.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialAddress.Text");
			m_lblNewTrialPhoneNumber.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialPhoneNumber.Text");
			m_lblNewTitle.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblNewTitle.Text"), Constants.ProductName);
			m_lblNewTrialFirstName.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialFirstName.Text");

			m_wpCompletion.ProceedText = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.ProceedText");
			m_lblCompelationLauchClient2.Text = LanguageService.GetString("Wizard.frmMain.m_lblCompelationLauchClient2.Text");
			m_lblCompelationLauchClient1.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblCompelationLauchClient1.Text"), Constants.ProductName);

			m_wpExisting.DescriptionText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpExisting.DescriptionText"), Constants.ProductName);
			m_wpExisting.Text = LanguageService.GetString("Wizard.frmMain.m_wpExisting.Text");
			m_lblExistingNext.Text = LanguageService.GetString("Wizard.frmMain.m_lblExistingNext.Text");
			m_cmdExistingBrowse.Text = LanguageService.GetString("Wizard.frmMain.m_cmdExistingBrowse.Text");
			m_wpExisting.DescriptionText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpExisting.DescriptionText"), Constants.ProductName);
			m_lblExistingTitle.Text = LanguageService.GetString("Wizard.frmMain.m_lblExistingTitle.Text");

			m_wpPurchase.DescriptionText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpPurchase.DescriptionText"), Constants.ProductName);
			m_wpPurchase.Text = LanguageService.GetString("Wizard.frmMain.m_wpPurchase.Text");
			m_lblPurchaseGotoStore.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblPurchaseGotoStore.Text"), Constants.ProductName);

			m_wpNew1.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew1.DescriptionText");
			m_wpNew1.Text = LanguageService.GetString("Wizard.frmMain.m_wpNew1.Text");
			m_lblNewTrialAccountType.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialAccountType.Text");
			m_lblNewTrialEmailAddress.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialEmailAddress.Text");
			m_lblNewTrialNext.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialNext.Text");
			m_lblNewTrialEmailAddressDescription.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialEmailAddressDescription.Text", Constants.ProductName);
			m_cmdNewTrial2Verify.Text = LanguageService.GetString("Wizard.frmMain.m_cmdNewTrial2Verify.Text");
			m_lblNewTrialAccount2.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialAccount2.Text");
			m_lblNewTrialPassword.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialPassword.Text");
			m_lblNewTrialPasswordConfirm.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialPasswordConfirm.Text");
			m_lbPasswordPrompt.Text = LanguageService.GetString("Wizard.frmMain.m_lbPasswordPrompt.Text");

			m_wpWait.Text = LanguageService.GetString("Wizard.frmMain.m_wpWait.Text");
			m_lblWaitNext.Text = LanguageService.GetString("Wizard.frmMain.m_lblWaitNext.Text");

			Text = String.Format(LanguageService.GetString("Wizard.frmMain.Text"), Constants.ProductName);

			// Caches the label's starting height so SetWaitProgressText can double it for long
			// messages and restore it for short ones.
			m_lblProgressHeight = m_lblWaitProgress.Height;
			// Cached starting Y; SetWaitProgressText moves the label up from this point when it
			// grows.
			m_lblProgressLocationY = m_lblWaitProgress.Location.Y;

			m_wizardControl.PreviousText = LanguageService.GetString("Wizard.frmMain.m_wizardControl.Back");
			m_wizardControl.NextText = LanguageService.GetString("Wizard.frmMain.m_wizardControl.Next");
			m_wizardControl.CancelText = LanguageService.GetString("Wizard.frmMain.m_wizardControl.Cancel");
			m_wizardControl.FinishText = LanguageService.GetString("Wizard.frmMain.m_wizardControl.Finish");

			// Clears the designer items so the radio texts come from the language resources
			// instead.
			m_rdgWelcomeOptions.Properties.Items.Clear();
			// Values 0 to 3 match the SelectedIndex cases used throughout: 0 trial, 1 activate
			// license, 2 start service, 3 purchase. Items 1 to 3 start disabled, and the license
			// check below decides which items end up enabled.
			m_rdgWelcomeOptions.Properties.Items.AddRange(new RadioGroupItem[] { 
				new RadioGroupItem(0, LanguageService.GetString("Wizard.frmMain.m_rdgWelcomeOptions0")), 
				new RadioGroupItem(1, LanguageService.GetString("Wizard.frmMain.m_rdgWelcomeOptions1"), false),
				new RadioGroupItem(2, LanguageService.GetString("Wizard.frmMain.m_rdgWelcomeOptions2"), false),
				new RadioGroupItem(3, LanguageService.GetString("Wizard.frmMain.m_rdgWelcomeOptions3"), false)});

			m_rdgNewTrialAccountType.Properties.Items.Clear();
			// The item at index 0 carries value 1 and index 1 carries value 0. The code always
			// tests SelectedIndex, never the value, and index 0 is the choice that leads on to the
			// personal-details page.
			m_rdgNewTrialAccountType.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(1, LanguageService.GetString("Wizard.frmMain.m_rdgNewTrialAccountType1")),
				new RadioGroupItem(0, LanguageService.GetString("Wizard.frmMain.m_rdgNewTrialAccountType0"))
			});

			// Index 0 selects serial-number activation and index 1 selects a license file;
			// m_rdgActivate_SelectedIndexChanged and the page routing both key on this index.
			m_rdgActivate.Properties.Items.Clear();
			m_rdgActivate.Properties.Items.AddRange(new RadioGroupItem[] { 
				new RadioGroupItem(0, LanguageService.GetString("Wizard.frmMain.m_rdgActivate0")),
				new RadioGroupItem(1, LanguageService.GetString("Wizard.frmMain.m_rdgActivate1"))
			});

			m_lblActivationLicTitle.Text = LanguageService.GetString("Wizard.frmMain.m_lblActivationLicTitle");
			m_lblSerialNumber.Text = LanguageService.GetString("Wizard.frmMain.m_lblSerialNumber");
			// The license-file controls start hidden because m_rdgActivate starts on the
			// serial-number option.
			m_lblExistingTitle.Visible = false;
			m_txtExistingLocation.Visible = false;
			m_cmdExistingBrowse.Visible = false;
			// Next on the license page stays off until a serial verifies or an existing license
			// file path is entered.
			m_wpExisting.AllowNext = false;
			m_lblVerifySerialNumber.Visible = false;
			m_lblExistingNext.Visible = false;

			// Disable verify button when email text is empty
			m_cmdNewTrial2Verify.Enabled = false;

			// Fill in all province list
			foreach (string provinceName in PELDEBEX.ServerCluster.Property.Constants.ProvinceList)
				m_cboNewTrialProvince.Properties.Items.Add(provinceName);

			// Fill in all country list
			foreach (string countryName in PELDEBEX.ServerCluster.Property.Constants.CountryList)
				m_cboNewTrialCountry.Properties.Items.Add(countryName);

			// Check account type by default
			m_rdgNewTrialAccountType.SelectedIndex = 0;

			// With a license present, the trial option is disabled and Start Service is
			// preselected. Without one, Start Service is disabled, the trial is preselected, and
			// Next on the account page is locked until the account verifies.
			IActivationBiz activationBiz = new ActivationBiz();
			if (activationBiz.HasLicense())
			{
				m_rdgWelcomeOptions.Properties.Items[0].Enabled = false;
				m_rdgWelcomeOptions.Properties.Items[1].Enabled = true;
				m_rdgWelcomeOptions.Properties.Items[2].Enabled = true;
				m_rdgWelcomeOptions.Properties.Items[3].Enabled = true;
				m_rdgWelcomeOptions.SelectedIndex = 2;
			}
			else
			{
				m_rdgWelcomeOptions.Properties.Items[0].Enabled = true;
				m_rdgWelcomeOptions.Properties.Items[1].Enabled = true;
				m_rdgWelcomeOptions.Properties.Items[2].Enabled = false;
				m_rdgWelcomeOptions.Properties.Items[3].Enabled = true;

				m_wpNew1.AllowNext = false;
				m_rdgWelcomeOptions.SelectedIndex = 0;
			}

			// The SelectedIndexChanged handler is not attached yet, so it is called by hand to set
			// the labels and layout for the preselected option.
			m_rdgWelcomeOptions_SelectedIndexChanged(m_rdgWelcomeOptions, null);
		}

		private void InitValidation()
		{
			// In manual mode rules are checked only when Validate is called: from NextClick,
			// Control_Leave and the two verify buttons.
			m_dxValidationProvider.ValidationMode = ValidationMode.Manual;
			// One rule object is shared by every required field; it fails on blank input and shows
			// the localized message.
			ConditionValidationRule notEmptyConditionValidationRule = new ConditionValidationRule
			{
				ConditionOperator = ConditionOperator.IsNotBlank,
				ErrorText = LanguageService.GetString("Wizard.frmMain.Validate.Blank.Text")
			};
			// Attached to the confirm box; it passes only when its text equals the password box's
			// text.
			CompareAgainstControlValidationRule equalCompareAgainstControlValidationRule = new CompareAgainstControlValidationRule
			{
				Control = m_txtNewTrialPassword,
				CompareControlOperator = CompareControlOperator.Equals,
				ErrorText = LanguageService.GetString("Wizard.frmMain.Validate.Password.Text")
			};

			m_dxValidationProvider.SetValidationRule(m_txtNewTrialFirstName, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialLastName, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPosition, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialCompany, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPhoneAreaCode, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPhoneNumber1, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPhoneNumber2, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialAddress, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialCity, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_cboNewTrialProvince, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_cboNewTrialCountry, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPostalCode, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialEmailAddress, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPassword, notEmptyConditionValidationRule);
			m_dxValidationProvider.SetValidationRule(m_rdgNewTrialAccountType, notEmptyConditionValidationRule);
			// Required so m_cmdVerifySerialNumber_Click stops before sending an empty serial
			// number.
			m_dxValidationProvider.SetValidationRule(m_txtSerialNumber, notEmptyConditionValidationRule);

			// Only the confirm box gets the equality rule; the password box itself has just the
			// not-blank rule.
			m_dxValidationProvider.SetValidationRule(m_txtNewTrialPasswordConfirm, equalCompareAgainstControlValidationRule);
		}

		private void InitEvents()
		{
			// All page routing and the start of background work happen in this one handler.
			m_wizardControl.SelectedPageChanging += new WizardPageChangingEventHandler(m_wizardControl_SelectedPageChanging);
			m_wizardControl.CancelClick += new CancelEventHandler(m_wizardControl_CancelClick);
			m_wizardControl.FinishClick += new CancelEventHandler(m_wizardControl_FinishClick);
			m_wizardControl.NextClick += new WizardCommandButtonClickEventHandler(m_wizardControl_NextClick);

			// Updates the page texts and the account-page layout whenever the user picks another
			// welcome option.
			m_rdgWelcomeOptions.SelectedIndexChanged += new EventHandler(m_rdgWelcomeOptions_SelectedIndexChanged);

			m_cmdExistingBrowse.Click += new EventHandler(m_cmdExistingBrowse_Click);
			// Keeps Next on the license page in step with whether the typed path names an existing
			// file.
			m_txtExistingLocation.EditValueChanged += new EventHandler(m_txtExistingLocation_EditValueChanged);

			m_cmdNewTrial2Verify.Click += new EventHandler(m_cmdNewTrialVerify_Click);

			// Switches the license page between its serial-number and license-file controls.
			m_rdgActivate.SelectedIndexChanged += new EventHandler(m_rdgActivate_SelectedIndexChanged);
			m_txtSerialNumber.EditValueChanged += new EventHandler(m_txtSerialNumber_EditValueChanged);
			m_cmdVerifySerialNumber.Click += new EventHandler(m_cmdVerifySerialNumber_Click);

			// Any edit to the email address relocks Next on the account page until it is verified
			// again.
			m_txtNewTrialEmailAddress.TextChanged += new EventHandler(m_txtNewTrialEmailAddress_TextChanged);

			// Event handler for controls, will check whether the content is valid
			m_txtNewTrialAddress.Leave += new EventHandler(Control_Leave);
			// Shows validation errors as soon as focus leaves a field, not only when Next is
			// pressed. The password box also has a separate Leave handler, attached during
			// InitializeComponent, for the length check.
			m_txtNewTrialCity.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialCompany.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialEmailAddress.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialFirstName.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialLastName.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPassword.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPasswordConfirm.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPhoneAreaCode.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPhoneNumber1.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPhoneNumber2.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPosition.Leave += new EventHandler(Control_Leave);
			m_txtNewTrialPostalCode.Leave += new EventHandler(Control_Leave);

			// Confirms exit unless the Finish button set m_ifFinished.
			FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
		}

		#endregion

		#region Component Events

		/// <summary>
		/// The checks run in sequence and share e.Page, so a later block sees the destination an
		/// earlier block chose. For example, welcome with option 2 sets e.Page to the wait page,
		/// and then the block at 306 starts the service. Keep the wait-page block after the routing
		/// blocks.
		/// </summary>
		private void m_wizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			// Forward from the welcome page jumps straight to the page for the chosen option
			// rather than the next page in the list.
			if (e.PrevPage == m_wpWelcome && e.Direction == Direction.Forward)
			{
				switch (m_rdgWelcomeOptions.SelectedIndex)
				{
					case 0:
						e.Page = m_wpNew1;
						break;
					case 1:
						e.Page = m_wpExisting;
						break;
					case 2:
						e.Page = m_wpWait;
						break;
					case 3:
						e.Page = m_wpPurchase;
						break;
				}
			}

			// On the trial path, account-type index 0 goes on to the personal-details page and
			// index 1 goes straight to the wait page. On the activation path this page is only
			// reached for a new account, so details are always collected.
			if (e.PrevPage == m_wpNew1 && e.Direction == Direction.Forward)
			{
				if (m_rdgWelcomeOptions.SelectedIndex == 0)
					e.Page = m_rdgNewTrialAccountType.SelectedIndex == 0 ? m_wpNew2 : m_wpWait;
				else
					e.Page = m_wpNew2;
			}

			// Back from the details page always returns to the account page, skipping whatever the
			// page list holds between them.
			if (e.PrevPage == m_wpNew2 && e.Direction == Direction.Backward)
				e.Page = m_wpNew1;

			// Both the details page and the purchase page lead directly to the wait page, where
			// the block below starts the work.
			if ((e.PrevPage == m_wpNew2 || e.PrevPage == m_wpPurchase) && e.Direction == Direction.Forward)
				e.Page = m_wpWait;

			// With a serial number, a new account (m_isNew from verification) still needs the
			// account and details pages; otherwise activation starts at once. A license file
			// always goes straight to the wait page.
			if (e.PrevPage == m_wpExisting && e.Direction == Direction.Forward)
			{
				if (m_rdgActivate.SelectedIndex == 0)
					e.Page = m_isNew ? m_wpNew1 : m_wpWait;
				else
					e.Page = m_wpWait;
			}

			// Both pages were entered straight from the welcome page, so Back returns there.
			if ((e.PrevPage == m_wpExisting || e.PrevPage == m_wpPurchase) && e.Direction == Direction.Backward)
				e.Page = m_wpWelcome;

			// Reaching the wait page while moving forward starts exactly one job chosen by the
			// welcome option. Each job locks Back and Next on the wait page until SetComplete
			// reopens them.
			if (e.Page == m_wpWait && e.Direction == Direction.Forward)
			{
				if (m_rdgWelcomeOptions.SelectedIndex == 0)
					ActivateLicense();
				else if (m_rdgWelcomeOptions.SelectedIndex == 1)
				{
					// Serial-number activation sends the collected account data; the license-file
					// path only needs the chosen file.
					if (m_rdgActivate.SelectedIndex == 0)
						ActivateLicense();
					else
						ActivateWithLicenseFile();
				}
				else if (m_rdgWelcomeOptions.SelectedIndex == 2)
					StartService();
				else if (m_rdgWelcomeOptions.SelectedIndex == 3)
					PurchaseOnline();
			}

			// Back is enabled on the wait page only after a failed job (see SetComplete). This
			// picks the page to return to for the current option.
			if (e.PrevPage == m_wpWait && e.Direction == Direction.Backward)
			{
				switch (m_rdgWelcomeOptions.SelectedIndex)
				{
					case 0:
						// Mirrors the forward route: details page for account-type index 0,
						// otherwise the account page.
						e.Page = m_rdgNewTrialAccountType.SelectedIndex == 0 ? m_wpNew2 : m_wpNew1;
						break;
					case 1:
						e.Page = m_wpExisting;
						break;
					case 2:
						e.Page = m_wpPurchase;
						break;
				}
			}
		}

		/// <summary>
		/// The flag must be set before Close so frmMain_FormClosing skips the exit question.
		/// </summary>
		private void m_wizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			m_ifFinished = true;
			Close();
		}

		/// <summary>
		/// Goes through FormClosing, which asks the user to confirm because m_ifFinished is still
		/// false.
		/// </summary>
		private void m_wizardControl_CancelClick(object sender, CancelEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Runs before the wizard moves on. Marking the click handled keeps the wizard on the
		/// current page when any field fails.
		/// </summary>
		private void m_wizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
		{
			if (e.Page == m_wpNew2)
			{
				bool ifPass = true;
				// Validates every control on the page without stopping at the first failure, so
				// every invalid field shows its error at the same time.
				foreach (Control control in m_wpNew2.Controls)
				{
					if (!m_dxValidationProvider.Validate(control))
						ifPass = false;
				}
				if (!ifPass)
				{
					e.Handled = true;
				}
			}
			else if (e.Page == m_wpNew1)
			{
				bool ifPass = true;
				// Controls with CausesValidation off are skipped on the account page.
				foreach (Control control in m_wpNew1.Controls)
				{
					if (!control.CausesValidation)
						continue;
					if (!m_dxValidationProvider.Validate(control))
						ifPass = false;
				}
				if (!ifPass)
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Checks that the serial is not blank, shows the loading image, then runs
		/// VerifySerialNumber on a pool thread through the delegate's BeginInvoke. The delegate
		/// itself is passed as the async state so the callback can call EndInvoke on it.
		/// </summary>
		private void m_cmdVerifySerialNumber_Click(object sender, EventArgs e)
		{
			if (!m_dxValidationProvider.Validate(m_txtSerialNumber))
				return;

			m_picVerifySerialNumber.Image = Personal.Properties.Resources.PicLoader;

			// Relocks the account page, which may follow this one for a new account, until a fresh
			// verification is done.
			m_wpNew1.AllowNext = false;

			// The machine's activation code travels with the serial so the check is tied to this
			// computer.
			IActivationBiz activationBiz = new ActivationBiz
			{
				SerialNumber = m_txtSerialNumber.Text,
				ActivationCode = new MachineInfo().GetActivationCode()
			};

			VerifySerialNumberDlg verifySerialNumberDlg = new VerifySerialNumberDlg(activationBiz.VerifySerialNumber);
			verifySerialNumberDlg.BeginInvoke(VerifySerialNumberCallback, verifySerialNumberDlg);
		}

		/// <summary>
		/// Runs on the worker thread. EndInvoke returns the verification result, and the UI update
		/// is then marshaled to the form's thread when needed.
		/// </summary>
		private void VerifySerialNumberCallback(IAsyncResult ar)
		{
			VerifySerialNumberResult verifySerialNumberResult = ((VerifySerialNumberDlg)ar.AsyncState).EndInvoke(ar);

			if (InvokeRequired)
				Invoke(new SetVerifySerialNumberResultDlg(SetVerifySerialNumberResult), verifySerialNumberResult);
			else
				SetVerifySerialNumberResult(verifySerialNumberResult);
		}

		/// <summary>
		/// On success, fills the account fields from the result so ActivateLicense sends them
		/// later. It also stores IsNew, which SelectedPageChanging and ActivateLicense read, and
		/// opens Next on the license page. On failure, it clears those fields and shows the
		/// returned message in red.
		/// </summary>
		public void SetVerifySerialNumberResult(VerifySerialNumberResult verifySerialNumberResult)
		{
			if (verifySerialNumberResult.Successful)
			{
				m_picVerifySerialNumber.Image = Personal.Properties.Resources.PicSuccess;
				m_txtNewTrialEmailAddress.Text = verifySerialNumberResult.EmailAddress;
				m_txtNewTrialPassword.Text = verifySerialNumberResult.Password;
				// m_isNew decides whether the forward move goes to the account page or straight to
				// the wait page.
				m_isNew = verifySerialNumberResult.IsNew;
				m_txtNewTrialFirstName.Text = verifySerialNumberResult.FirstName;
				m_txtNewTrialLastName.Text = verifySerialNumberResult.LastName;
				m_lblVerifySerialNumber.Visible = true;
				// Color.Empty returns the label to its default color after an earlier red failure
				// message.
				m_lblVerifySerialNumber.ForeColor = Color.Empty;
				m_lblVerifySerialNumber.Text = LanguageService.GetString("Wizard.frmMain.m_lblVerifySerialNumber.Text0");
				m_wpExisting.AllowNext = true;
			}
			else
			{
				m_picVerifySerialNumber.Image = Personal.Properties.Resources.PicFailed;
				m_txtNewTrialEmailAddress.Text = string.Empty;
				m_txtNewTrialPassword.Text = string.Empty;
				m_txtNewTrialFirstName.Text = string.Empty;
				m_txtNewTrialLastName.Text = string.Empty;
				m_lblVerifySerialNumber.Visible = true;
				m_lblVerifySerialNumber.ForeColor = Color.Red;
				m_lblVerifySerialNumber.Text = verifySerialNumberResult.Message;
			}
		}

		private void m_txtSerialNumber_EditValueChanged(object sender, EventArgs e)
		{
			// Trims first, so a serial made only of spaces keeps the Verify button disabled.
			m_cmdVerifySerialNumber.Enabled = !string.IsNullOrEmpty(m_txtSerialNumber.Text.Trim());
		}

		/// <summary>
		/// Shows one activation mode's controls and hides the other's, then re-runs the matching
		/// enable logic so the button and Next state fit the newly shown mode.
		/// </summary>
		private void m_rdgActivate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_rdgActivate.SelectedIndex == 0)
			{
				m_lblSerialNumber.Visible = true;
				m_txtSerialNumber.Visible = true;
				m_cmdVerifySerialNumber.Visible = true;
				m_picVerifySerialNumber.Visible = true;

				m_lblExistingTitle.Visible = false;
				m_txtExistingLocation.Visible = false;
				m_cmdExistingBrowse.Visible = false;
				m_lblExistingNext.Visible = false;

				m_txtSerialNumber_EditValueChanged(m_txtSerialNumber, EventArgs.Empty);
			}
			else
			{
				m_lblSerialNumber.Visible = false;
				m_txtSerialNumber.Visible = false;
				m_cmdVerifySerialNumber.Visible = false;
				m_picVerifySerialNumber.Visible = false;

				m_lblExistingTitle.Visible = true;
				m_txtExistingLocation.Visible = true;
				m_cmdExistingBrowse.Visible = true;
				m_lblExistingNext.Visible = true;

				// Moves the license-file row up from its layout position (195 and 215) to the rows
				// the hidden serial controls used.
				m_lblExistingTitle.Top = 113;
				m_txtExistingLocation.Top = 133;
				m_cmdExistingBrowse.Top = 133;

				// Recomputes Next on the license page from the file path that is already typed in.
				m_txtExistingLocation_EditValueChanged(m_cmdExistingBrowse, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Sets the texts and layout used by later pages for the chosen option. Options 0 and 1
		/// reuse the account and details pages with different titles. For option 1 the account-type
		/// row is hidden and the fields below it move up by 45 px, for example the email label from
		/// 137 to 92.
		/// </summary>
		private void m_rdgWelcomeOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_rdgWelcomeOptions.SelectedIndex == 0)
			{
				m_lblWelcomeOptions.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblWelcomeOptions.Text"), Constants.ProductName);
				m_wpWait.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpWait.DescriptionText");

				m_wpNew1.Text = LanguageService.GetString("Wizard.frmMain.m_wpNew1.Text");
				m_wpNew1.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew1.DescriptionText");
				m_wpNew2.Text = LanguageService.GetString("Wizard.frmMain.m_wpNew2.Text");
				m_wpNew2.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew2.DescriptionText");

				m_lblNewTrialAccountType.Visible = true;
				m_rdgNewTrialAccountType.Visible = true;
				m_lblNewTrialEmailAddress.Top = 137;
				m_txtNewTrialEmailAddress.Top = 134;
				m_lblNewTrialPassword.Top = 163;
				m_txtNewTrialPassword.Top = 160;
				m_lbPasswordPrompt.Top = 163;
				m_lblNewTrialPasswordConfirm.Top = 189;
				m_txtNewTrialPasswordConfirm.Top = 186;
				m_cmdNewTrial2Verify.Top = 214;
				m_picNewTrialVerify.Top = 217;
			}
			else if (m_rdgWelcomeOptions.SelectedIndex == 1)
			{
				m_lblWelcomeOptions.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblWelcomeOptions.Text1"), Constants.ProductName);
				m_wpWait.DescriptionText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpWait.DescriptionText1"), Constants.ProductName);

				m_wpNew1.Text = LanguageService.GetString("Wizard.frmMain.m_wpNew1.Activate.Text");
				m_wpNew1.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew1.Activate.DescriptionText");
				m_wpNew2.Text = LanguageService.GetString("Wizard.frmMain.m_wpNew2.Activate.Text");
				m_wpNew2.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpNew2.Activate.DescriptionText");

				m_lblNewTrialAccountType.Visible = false;
				m_rdgNewTrialAccountType.Visible = false;
				m_lblNewTrialEmailAddress.Top = 92;
				m_txtNewTrialEmailAddress.Top = 89;
				m_lblNewTrialPassword.Top = 118;
				m_txtNewTrialPassword.Top = 115;
				m_lbPasswordPrompt.Top = 118;
				m_lblNewTrialPasswordConfirm.Top = 144;
				m_txtNewTrialPasswordConfirm.Top = 141;
				// The Verify button moves 46 px (214 to 168) while the others move 45 px.
				m_cmdNewTrial2Verify.Top = 168;
				m_picNewTrialVerify.Top = 172;
			}
			else if (m_rdgWelcomeOptions.SelectedIndex == 3)
			{
				m_lblWelcomeOptions.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblWelcomeOptions.Text3"), Constants.ProductName);
				m_wpWait.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpWait.DescriptionText3");
			}
			else if (m_rdgWelcomeOptions.SelectedIndex == 2)
			{
				m_lblWelcomeOptions.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblWelcomeOptions.Text2"), Constants.ProductName);
				m_wpWait.DescriptionText = LanguageService.GetString("Wizard.frmMain.m_wpWait.DescriptionText2");
			}
		}

		private void m_txtNewTrialEmailAddress_TextChanged(object sender,
		                                                   EventArgs e)
		{
			// Trims first, so an address of only spaces keeps Verify disabled.
			m_cmdNewTrial2Verify.Enabled =
				!string.IsNullOrEmpty(m_txtNewTrialEmailAddress.Text.Trim());

			// Lock the next button when email address text changed
			m_wpNew1.AllowNext = false;
		}

		/// <summary>
		/// Fewer than 5 characters after trimming turns the hint red and pulls focus back to the
		/// box. Otherwise the hint goes back to blue, the color the layout sets.
		/// </summary>
		private void m_txtNewTrialPassword_Leave(object sender, EventArgs e)
		{
			if (m_txtNewTrialPassword.Text.Trim().Length < 5)
			{
				m_lbPasswordPrompt.ForeColor = Color.Red;

				m_txtNewTrialPassword.Focus();
			}
			else
			{
				m_lbPasswordPrompt.ForeColor = Color.Blue;
			}
		}

		/// <summary>
		/// Validates email, password and confirmation in that order and stops at the first failure.
		/// It then runs Verify on a pool thread. Next stays locked from here until SetVerifyResult
		/// reports success.
		/// </summary>
		private void m_cmdNewTrialVerify_Click(object sender, EventArgs e)
		{
			if (!m_dxValidationProvider.Validate(m_txtNewTrialEmailAddress))
				return;

			if (!m_dxValidationProvider.Validate(m_txtNewTrialPassword))
				return;

			if (!m_dxValidationProvider.Validate(m_txtNewTrialPasswordConfirm))
				return;

			m_picNewTrialVerify.Image = Personal.Properties.Resources.PicLoader;

			m_wpNew1.AllowNext = false;

			IActivationBiz activationBiz = new ActivationBiz
			{
				EmailAddress = m_txtNewTrialEmailAddress.Text,
				Password = m_txtNewTrialPassword.Text,
			};

			// Trial path: account-type index 0 means a new account, so choosing the item at index
			// 1 gives false. On the activation path the value is always true.
			bool isNew = m_rdgWelcomeOptions.SelectedIndex == 0 ? m_rdgNewTrialAccountType.SelectedIndex == 0 : true;

			VerifyDlg verifyDlg = new VerifyDlg(activationBiz.Verify);
			verifyDlg.BeginInvoke(isNew, VerifyCallback, verifyDlg);
		}

		/// <summary>
		/// Worker-thread callback; passes the result to SetVerifyResult on the form's thread.
		/// </summary>
		public void VerifyCallback(IAsyncResult asyncResult)
		{
			VerifyResult verifyResult = ((VerifyDlg)asyncResult.AsyncState).EndInvoke(asyncResult);

			if (InvokeRequired)
				Invoke(new SetVerifyResultDlg(SetVerifyResult), verifyResult);
			else
				SetVerifyResult(verifyResult);
		}

		/// <summary>
		/// On success, copies the names from the result into the details fields and opens Next. On
		/// failure, clears the names and shows the formatted server message in red; Next stays
		/// locked from the click handler.
		/// </summary>
		public void SetVerifyResult(VerifyResult verifyResult)
		{
			if (verifyResult.Successful)
			{
				m_picNewTrialVerify.Image = Personal.Properties.Resources.PicSuccess;

				m_txtNewTrialFirstName.Text = verifyResult.FirstName;
				m_txtNewTrialLastName.Text = verifyResult.LastName;

				m_lblNewTrialNext.Visible = true;
				m_lblNewTrialNext.ForeColor = Color.Empty;
				m_lblNewTrialNext.Text = LanguageService.GetString("Wizard.frmMain.m_lblNewTrialNext.Text0");
				
				m_wpNew1.AllowNext = true;
			}
			else
			{
				m_txtNewTrialFirstName.Text = string.Empty;
				m_txtNewTrialLastName.Text = string.Empty;

				m_picNewTrialVerify.Image = Personal.Properties.Resources.PicFailed;

				m_lblNewTrialNext.Visible = true;
				m_lblNewTrialNext.ForeColor = Color.Red;
				m_lblNewTrialNext.Text = String.Format(LanguageService.GetString("Wizard.frmMain.m_lblNewTrialNext.Text1"), verifyResult.Message);
			}
		}

		private void Control_Leave(object sender, EventArgs e)
		{
			// Runs the rule attached to the control that lost focus; a control with no rule set in
			// InitValidation has nothing to check.
			m_dxValidationProvider.Validate((Control)sender);
		}

		/// <summary>
		/// Covers the Cancel button and the window's close box alike. Answering No sets e.Cancel,
		/// which keeps the wizard open.
		/// </summary>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_ifFinished)
				return;

			if (PELDEBEXMessageBox.Show(this,
				                              String.Format(LanguageService.GetString("Wizard.frmMain.ExitMessageText"), Constants.ProductName),
				                              LanguageService.GetString("Wizard.frmMain.ExitMessageTitle"),
				                              MessageBoxButtons.YesNo,
				                              MessageBoxIcon.Question) == DialogResult.No)
				e.Cancel = true;
		}

		/// <summary>
		/// For United States or Canada the province box stays editable, and a leftover "None" is
		/// cleared so a real entry must be made. Any other country forces "None" and disables the
		/// box, which still satisfies the not-blank rule on province.
		/// </summary>
		private void m_cboNewTrialCountry_SelectedIndexChanged(object sender,
		                                                       EventArgs e)
		{
			ComboBoxEdit cboEdit = (ComboBoxEdit)sender;
			if (cboEdit.EditValue.ToString() == "United States" ||
			    cboEdit.EditValue.ToString() == "Canada")
			{
				if (m_cboNewTrialProvince.EditValue != null && m_cboNewTrialProvince.EditValue.ToString() == "None")
					m_cboNewTrialProvince.EditValue = "";

				m_cboNewTrialProvince.Enabled = true;
			}
			else
			{
				m_cboNewTrialProvince.EditValue = "None";
				m_cboNewTrialProvince.Enabled = false;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Dynamic Load Image File
		/// </summary>
		/// <param name="imageFile">The name of image file that will be loaded</param>
		/// <returns>The instance of bitmap to load image</returns>
		private static Bitmap LoadDealerImage(string imageFile)
		{
			// Uses the file name as the search pattern in the entry assembly's folder; no match
			// returns null so callers use their built-in image.
			string[] fileName = Directory.GetFiles(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), imageFile);
			string tmpFilename = "";
			if (fileName.Length == 0)
			{
				return null;
			}

			try
			{
				// Builds the full path as folder, separator and name.
				tmpFilename = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + Path.DirectorySeparatorChar + imageFile;
			}
			catch
			{
			}
			return new Bitmap(tmpFilename);
		}

		#endregion

		#region MainForm Work Methods

		/// <summary>
		/// Starts account-based activation. The trial path sends an empty serial and the activation
		/// path sends the trimmed serial. It locks the wait page, shows the busy image, copies
		/// every form field into ActivationBiz, and runs GettingStart on a pool thread.
		/// </summary>
		private void ActivateLicense()
		{
			string serialNumber;

			if (m_rdgWelcomeOptions.SelectedIndex == 0)
			{
				SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_lblWaitProgress.Text0"));
				serialNumber = string.Empty;
			}
			else
			{
				serialNumber = m_txtSerialNumber.Text.Trim();
				SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_lblWaitProgress.Text4"));
			}

			m_lblWaitNext.Visible = false;
			m_wpWait.AllowBack = false;
			m_wpWait.AllowNext = false;
			m_picWaitBusy.Visible = true;

			IActivationBiz activationBiz = new ActivationBiz();

			// InitEvents is called before the handlers are attached, as in the other job starters
			// that use it.
			activationBiz.InitEvents();
			activationBiz.ActivateProgress += new EventHandler<ProgressEventArgs>(activationBiz_ActivateProgress);
			activationBiz.ActivateDone += new EventHandler<EventArgs>(activationBiz_ActivateDone);
			activationBiz.ActivateFailed += new EventHandler<PELDEBEXFailedEventArgs>(activationBiz_ActivateFailed);

			activationBiz.SerialNumber = serialNumber;
			activationBiz.FirstName = m_txtNewTrialFirstName.Text;
			activationBiz.LastName = m_txtNewTrialLastName.Text;
			activationBiz.EmailAddress = m_txtNewTrialEmailAddress.Text;
			activationBiz.Password = m_txtNewTrialPassword.Text;
			activationBiz.ActivationCode = new MachineInfo().GetActivationCode();
			activationBiz.Address = m_txtNewTrialAddress.Text;
			activationBiz.City = m_txtNewTrialCity.Text;
			// A null combo value is sent as an empty string instead of throwing.
			activationBiz.Province = m_cboNewTrialProvince.EditValue == null ? string.Empty : m_cboNewTrialProvince.EditValue.ToString();
			activationBiz.Country = m_cboNewTrialCountry.EditValue == null ? string.Empty : m_cboNewTrialCountry.EditValue.ToString();
			activationBiz.ZipCode = m_txtNewTrialPostalCode.Text;
			activationBiz.CompanyName = m_txtNewTrialCompany.Text;
			activationBiz.Position = m_txtNewTrialPosition.Text;
			// Joins the three phone boxes with dashes, for example "555", "123" and "4567" give
			// "555-123-4567".
			activationBiz.Tel = string.Format("{0}-{1}-{2}", m_txtNewTrialPhoneAreaCode.Text, m_txtNewTrialPhoneNumber1.Text, m_txtNewTrialPhoneNumber2.Text);

			// The trial path uses the account-type choice; the activation path uses the IsNew flag
			// from serial verification.
			bool isNew = m_rdgWelcomeOptions.SelectedIndex == 0 ? m_rdgNewTrialAccountType.SelectedIndex == 0 : m_isNew;
			// GettingStart returns nothing. Its outcome arrives only through the ActivateProgress,
			// ActivateDone and ActivateFailed events.
			ActivateLicenseDlg activateLicenseDlg = new ActivateLicenseDlg(activationBiz.GettingStart);
			activateLicenseDlg.BeginInvoke(isNew, ActivateLicenseCallback, activateLicenseDlg);
		}

		/// <summary>
		/// Only completes the asynchronous call; the handlers below do all the reporting.
		/// </summary>
		public void ActivateLicenseCallback(IAsyncResult asyncResult)
		{
			((ActivateLicenseDlg)asyncResult.AsyncState).EndInvoke(asyncResult);
		}

		/// <summary>
		/// Raised on the worker thread. Invoke waits while the form's thread shows the failure
		/// message and reopens Back.
		/// </summary>
		private void activationBiz_ActivateFailed(object sender, PELDEBEXFailedEventArgs e)
		{
			if (InvokeRequired)
				Invoke(new SetCompleteDlg(SetComplete), e.Message, false);
			else
				SetComplete(e.Message, false);
		}

		/// <summary>
		/// Success passes no message; SetComplete picks the completion texts from the welcome
		/// option.
		/// </summary>
		private void activationBiz_ActivateDone(object sender, EventArgs e)
		{
			if (InvokeRequired)
				Invoke(new SetCompleteDlg(SetComplete), null, true);
			else
				SetComplete(null, true);
		}

		/// <summary>
		/// Forwards percentage and message; SetWaitProgress ignores a zero percentage and an empty
		/// message.
		/// </summary>
		private void activationBiz_ActivateProgress(object sender, ProgressEventArgs e)
		{
			if (InvokeRequired)
				Invoke(new SetProgressDlg(SetWaitProgress), e.PercentDone, e.Message);
			else
				SetWaitProgress(e.PercentDone, e.Message);
		}

		private void m_cmdExistingBrowse_Click(object sender, EventArgs e)
		{
			// Writing the chosen path fires EditValueChanged, which recomputes Next on the license
			// page.
			if (m_openFileDialog.ShowDialog(this) != DialogResult.Cancel)
				m_txtExistingLocation.Text = m_openFileDialog.FileName;
		}

		private void m_txtExistingLocation_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// File.Exists returns false for an empty or malformed path. The catch keeps Next
				// off if the check throws.
				m_wpExisting.AllowNext = File.Exists(m_txtExistingLocation.Text);
			}
			catch
			{
				m_wpExisting.AllowNext = false;
			}
		}

		/// <summary>
		/// Starts activation from a license file on a named background thread, so the thread does
		/// not keep the process alive once the form exits.
		/// </summary>
		private void ActivateWithLicenseFile()
		{
			SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_lblWaitProgress.Text2"));

			m_lblWaitNext.Visible = false;
			m_wpWait.AllowBack = false;
			m_wpWait.AllowNext = false;
			m_picWaitBusy.Visible = true;

			IActivationBiz activationBiz = new ActivationBiz();

			activationBiz.InitEvents();
			activationBiz.ActivateProgress += new EventHandler<ProgressEventArgs>(activationBiz_ActivateProgress);
			activationBiz.ActivateDone += new EventHandler<EventArgs>(activationBiz_ActivateDone);
			activationBiz.ActivateFailed += new EventHandler<PELDEBEXFailedEventArgs>(activationBiz_ActivateFailed);
			activationBiz.LicenseFile = m_txtExistingLocation.Text;

			Thread thread = new Thread(activationBiz.Activate)
			{
				Name = "Activation Thread",
				IsBackground = true
			};
			thread.Start();
		}

		/// <summary>
		/// Same locking and event wiring as license-file activation, but runs the service start on
		/// its own background thread.
		/// </summary>
		private void StartService()
		{
			SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_lblWaitProgress.Text1"));

			m_lblWaitNext.Visible = false;
			m_wpWait.AllowBack = false;
			m_wpWait.AllowNext = false;
			m_picWaitBusy.Visible = true;

			IActivationBiz activationBiz = new ActivationBiz();

			activationBiz.InitEvents();
			activationBiz.ActivateProgress += new EventHandler<ProgressEventArgs>(activationBiz_ActivateProgress);
			activationBiz.ActivateDone += new EventHandler<EventArgs>(activationBiz_ActivateDone);
			activationBiz.ActivateFailed += new EventHandler<PELDEBEXFailedEventArgs>(activationBiz_ActivateFailed);
			activationBiz.LicenseFile = m_txtExistingLocation.Text;

			Thread thread = new Thread(activationBiz.StartService)
			{
				Name = "Activation Thread",
				IsBackground = true
			};
			thread.Start();
		}

		/// <summary>
		/// Runs the online purchase on a background thread and reports through the same events and
		/// SetComplete.
		/// </summary>
		private void PurchaseOnline()
		{
			SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_lblWaitProgress.Text3"));

			m_lblWaitNext.Visible = false;
			m_wpWait.AllowBack = false;
			m_wpWait.AllowNext = false;
			m_picWaitBusy.Visible = true;

			IActivationBiz activationBiz = new ActivationBiz();

			activationBiz.ActivateProgress += new EventHandler<ProgressEventArgs>(activationBiz_ActivateProgress);
			activationBiz.ActivateDone += new EventHandler<EventArgs>(activationBiz_ActivateDone);
			activationBiz.ActivateFailed += new EventHandler<PELDEBEXFailedEventArgs>(activationBiz_ActivateFailed);

			Thread thread = new Thread(activationBiz.PurchaseOnline)
			{
				Name = "Purchase Thread",
				IsBackground = true
			};
			thread.Start();
		}

		/// <summary>
		/// A zero percentage leaves the bar as it is, so a message-only update does not reset it. A
		/// null or empty message leaves the label text unchanged.
		/// </summary>
		private void SetWaitProgress(int current, string message)
		{
			if (current != 0)
				m_prgWait.EditValue = current;

			if (!string.IsNullOrEmpty(message))
				SetWaitProgressText(message);
		}

		/// <summary>
		/// Reopens Next, hides the busy image and fills the bar to 100. It then sets the wait and
		/// completion texts for the welcome option. Success shows the client-shortcut hints and
		/// keeps Back locked. Failure hides the hints and enables Back so SelectedPageChanging can
		/// route the user back.
		/// </summary>
		private void SetComplete(string message, bool successful)
		{
			m_lblWaitNext.Visible = true;
			m_wpWait.AllowNext = true;
			m_picWaitBusy.Visible = false;
			SetWaitProgress(100, null);

			if (successful)
			{
				m_wpCompletion.Text = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.Text");
				if (m_rdgWelcomeOptions.SelectedIndex == 0 || m_rdgWelcomeOptions.SelectedIndex == 1)
				{
					SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText3"));
					m_wpCompletion.FinishText = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText3");
				}
				else if (m_rdgWelcomeOptions.SelectedIndex == 2)
				{
					SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText1"));
					m_wpCompletion.FinishText = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText1");
				}
				else
				{
					SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText2"));
					m_wpCompletion.FinishText = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText2");
				}

				m_lblCompelationLauchClient1.Visible = true;
				m_lblCompelationLauchClient2.Visible = true;
				m_picCompelationLauchClient.Visible = true;

				m_wpWait.AllowBack = false;
			}
			else
			{
				m_wpCompletion.Text = LanguageService.GetString("Wizard.frmMain.m_wpCompletion");
				if (m_rdgWelcomeOptions.SelectedIndex == 0 || m_rdgWelcomeOptions.SelectedIndex == 1)
				{
					// The failure message fills the {0} slot of the localized text for both
					// account-based paths.
					SetWaitProgressText(String.Format(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText5"), message));
					m_wpCompletion.FinishText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText5"), message);
				}
				else if (m_rdgWelcomeOptions.SelectedIndex == 2)
				{
					SetWaitProgressText(String.Format(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText7"), message));
					m_wpCompletion.FinishText = String.Format(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText7"), message);
				}
				else
				{
					SetWaitProgressText(LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText4"));
					m_wpCompletion.FinishText = LanguageService.GetString("Wizard.frmMain.m_wpCompletion.FinishText4");
				}

				m_lblCompelationLauchClient1.Visible = false;
				m_lblCompelationLauchClient2.Visible = false;
				m_picCompelationLauchClient.Visible = false;

				m_wpWait.AllowBack = true;
			}
		}

		/// <summary>
		/// Measures the text in the label's font. If the text is wider than the label, the label
		/// gets twice its cached height and moves up by one cached height, so it grows upward. For
		/// example, a cached height of 13 at Y 67 becomes height 26 at Y 54. Shorter text restores
		/// the cached size and position.
		/// </summary>
		private void SetWaitProgressText(string text)
		{
			SizeF messageSize = CreateGraphics().MeasureString(text, m_lblWaitProgress.Font);
			if (m_lblWaitProgress.Width < messageSize.Width)
			{
				m_lblWaitProgress.Height = m_lblProgressHeight * 2;
				m_lblWaitProgress.Location = new Point(m_lblWaitProgress.Location.X, m_lblProgressLocationY - m_lblProgressHeight);
			}
			else
			{
				m_lblWaitProgress.Height = m_lblProgressHeight;
				m_lblWaitProgress.Location = new Point(m_lblWaitProgress.Location.X, m_lblProgressLocationY);
			}
			m_lblWaitProgress.Text = text;
		}

		#endregion

		/// <summary>
		/// Holds components created with this container, such as the validation provider, so
		/// Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the container's components only on an explicit dispose, not during
			// finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Matches Verify so it can run through BeginInvoke with the isNew flag.
		/// </summary>
		delegate VerifyResult VerifyDlg(bool isNew);

		/// <summary>
		/// Used with Invoke to hand a verification result to the form's thread.
		/// </summary>
		delegate void SetVerifyResultDlg(VerifyResult verifyResult);

		/// <summary>
		/// Matches VerifySerialNumber, which takes no arguments.
		/// </summary>
		delegate VerifySerialNumberResult VerifySerialNumberDlg();

		delegate void SetVerifySerialNumberResultDlg(VerifySerialNumberResult verifySerialNumberResult);

		/// <summary>
		/// Matches GettingStart, which takes the isNew flag and returns nothing.
		/// </summary>
		delegate void ActivateLicenseDlg(bool isNew);

		/// <summary>
		/// Used with Invoke to carry the completion message and the success flag to SetComplete.
		/// </summary>
		delegate void SetCompleteDlg(string messsage, bool successful);

		/// <summary>
		/// Used with Invoke to carry a progress percentage and message to SetWaitProgress.
		/// </summary>
		delegate void SetProgressDlg(int current, string messsage);

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.m_txtNewTrialEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.m_txtNewTrialPassword = new DevExpress.XtraEditors.TextEdit();
            this.m_wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.m_wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.m_lblWelcomeOptions = new DevExpress.XtraEditors.LabelControl();
            this.m_rdgWelcomeOptions = new DevExpress.XtraEditors.RadioGroup();
            this.m_wpNew2 = new DevExpress.XtraWizard.WizardPage();
            this.m_txtNewTrialCompany = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialCompany = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialPosition = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialPosition = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewTrialName = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewDash = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewBracketRight = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewBracketLeft = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewTrialLastName = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.m_cboNewTrialCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_lblNewTrialCountry = new DevExpress.XtraEditors.LabelControl();
            this.m_cboNewTrialProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_lblNewTrialProvince = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialCity = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialCity = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialAddress = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialAddress = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialPhoneNumber2 = new DevExpress.XtraEditors.TextEdit();
            this.m_txtNewTrialPhoneNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.m_txtNewTrialPhoneAreaCode = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialLastName = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialFirstName = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialFirstName = new DevExpress.XtraEditors.LabelControl();
            this.m_wpCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
            this.m_picCompelationLauchClient = new DevExpress.XtraEditors.PictureEdit();
            this.m_lblCompelationLauchClient2 = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCompelationLauchClient1 = new DevExpress.XtraEditors.LabelControl();
            this.m_wpExisting = new DevExpress.XtraWizard.WizardPage();
            this.m_lblActivationLicTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_picVerifySerialNumber = new System.Windows.Forms.PictureBox();
            this.m_cmdVerifySerialNumber = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.m_rdgActivate = new DevExpress.XtraEditors.RadioGroup();
            this.m_lblVerifySerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.m_lblExistingNext = new DevExpress.XtraEditors.LabelControl();
            this.m_cmdExistingBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.m_txtExistingLocation = new DevExpress.XtraEditors.TextEdit();
            this.m_lblExistingTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_wpPurchase = new DevExpress.XtraWizard.WizardPage();
            this.m_lblPurchaseGotoStore = new DevExpress.XtraEditors.LabelControl();
            this.m_wpNew1 = new DevExpress.XtraWizard.WizardPage();
            this.m_lblNewTrialAccountType = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewTrialEmailAddress = new DevExpress.XtraEditors.LabelControl();
            this.m_picNewTrialVerify = new System.Windows.Forms.PictureBox();
            this.m_lblNewTrialNext = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewTrialEmailAddressDescription = new DevExpress.XtraEditors.LabelControl();
            this.m_rdgNewTrialAccountType = new DevExpress.XtraEditors.RadioGroup();
            this.m_cmdNewTrial2Verify = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblNewTrialAccount2 = new DevExpress.XtraEditors.LabelControl();
            this.m_txtNewTrialPasswordConfirm = new DevExpress.XtraEditors.TextEdit();
            this.m_lblNewTrialPassword = new DevExpress.XtraEditors.LabelControl();
            this.m_lblNewTrialPasswordConfirm = new DevExpress.XtraEditors.LabelControl();
            this.m_lbPasswordPrompt = new DevExpress.XtraEditors.LabelControl();
            this.m_wpWait = new DevExpress.XtraWizard.WizardPage();
            this.m_picWaitBusy = new System.Windows.Forms.PictureBox();
            this.m_lblWaitNext = new DevExpress.XtraEditors.LabelControl();
            this.m_lblWaitProgress = new DevExpress.XtraEditors.LabelControl();
            this.m_prgWait = new DevExpress.XtraEditors.ProgressBarControl();
            this.m_dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_wizardControl)).BeginInit();
            this.m_wizardControl.SuspendLayout();
            this.m_wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgWelcomeOptions.Properties)).BeginInit();
            this.m_wpNew2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cboNewTrialCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cboNewTrialProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneNumber2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialFirstName.Properties)).BeginInit();
            this.m_wpCompletion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picCompelationLauchClient.Properties)).BeginInit();
            this.m_wpExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picVerifySerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgActivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtExistingLocation.Properties)).BeginInit();
            this.m_wpPurchase.SuspendLayout();
            this.m_wpNew1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picNewTrialVerify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgNewTrialAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPasswordConfirm.Properties)).BeginInit();
            this.m_wpWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picWaitBusy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_prgWait.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_txtNewTrialEmailAddress
            // 
            this.m_txtNewTrialEmailAddress.Location = new System.Drawing.Point(195, 134);
            this.m_txtNewTrialEmailAddress.Name = "m_txtNewTrialEmailAddress";
            this.m_txtNewTrialEmailAddress.Properties.Mask.EditMask = "[0-9_a-zA-Z]([0-9_a-zA-Z]*|[0-9_.a-zA-Z]*)[0-9a-zA-Z]+\\@[0-9_a-zA-Z]+([0-9_a-zA-Z" +
    "]*|[0-9_.a-zA-Z]*)[0-9_a-zA-Z]{2,}";
            this.m_txtNewTrialEmailAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_txtNewTrialEmailAddress.Properties.Mask.ShowPlaceHolders = false;
            this.m_txtNewTrialEmailAddress.Properties.MaxLength = 100;
            this.m_txtNewTrialEmailAddress.Size = new System.Drawing.Size(196, 20);
            this.m_txtNewTrialEmailAddress.TabIndex = 2;
            // 
            // m_txtNewTrialPassword
            // 
            this.m_txtNewTrialPassword.Location = new System.Drawing.Point(195, 160);
            this.m_txtNewTrialPassword.Name = "m_txtNewTrialPassword";
            this.m_txtNewTrialPassword.Properties.MaxLength = 16;
            this.m_txtNewTrialPassword.Properties.PasswordChar = '*';
            this.m_txtNewTrialPassword.Size = new System.Drawing.Size(196, 20);
            this.m_txtNewTrialPassword.TabIndex = 7;
            this.m_txtNewTrialPassword.Leave += new System.EventHandler(this.m_txtNewTrialPassword_Leave);
            // 
            // m_wizardControl
            // 
            this.m_wizardControl.Controls.Add(this.m_wpWelcome);
            this.m_wizardControl.Controls.Add(this.m_wpNew2);
            this.m_wizardControl.Controls.Add(this.m_wpCompletion);
            this.m_wizardControl.Controls.Add(this.m_wpExisting);
            this.m_wizardControl.Controls.Add(this.m_wpPurchase);
            this.m_wizardControl.Controls.Add(this.m_wpNew1);
            this.m_wizardControl.Controls.Add(this.m_wpWait);
            this.m_wizardControl.Image = global::PELDEBEX.ServerCluster.Personal.Properties.Resources.wizard;
            this.m_wizardControl.Name = "m_wizardControl";
            this.m_wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.m_wpWelcome,
            this.m_wpNew1,
            this.m_wpNew2,
            this.m_wpExisting,
            this.m_wpPurchase,
            this.m_wpWait,
            this.m_wpCompletion});
            this.m_wizardControl.Text = "Welcome to the Personal-Workgroup PELDEBEX Activation Wizard";
            // 
            // m_wpWelcome
            // 
            this.m_wpWelcome.Controls.Add(this.m_lblWelcomeOptions);
            this.m_wpWelcome.Controls.Add(this.m_rdgWelcomeOptions);
            this.m_wpWelcome.IntroductionText = "Please choose one of the following option and click \'Next\'.";
            this.m_wpWelcome.Name = "m_wpWelcome";
            this.m_wpWelcome.ProceedText = "To continue, click \'Next\'";
            this.m_wpWelcome.Size = new System.Drawing.Size(400, 276);
            this.m_wpWelcome.Text = "Welcome to the Personal-Workgroup PELDEBEX Activation Wizard";
            // 
            // m_lblWelcomeOptions
            // 
            this.m_lblWelcomeOptions.Location = new System.Drawing.Point(44, 71);
            this.m_lblWelcomeOptions.Name = "m_lblWelcomeOptions";
            this.m_lblWelcomeOptions.Size = new System.Drawing.Size(96, 13);
            this.m_lblWelcomeOptions.TabIndex = 1;
            this.m_lblWelcomeOptions.Text = "[Option Description]";
            // 
            // m_rdgWelcomeOptions
            // 
            this.m_rdgWelcomeOptions.EditValue = 0;
            this.m_rdgWelcomeOptions.Location = new System.Drawing.Point(44, 90);
            this.m_rdgWelcomeOptions.Name = "m_rdgWelcomeOptions";
            this.m_rdgWelcomeOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rdgWelcomeOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Start Free Trial"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Activate License", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Start Service", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Purchase Online", false)});
            this.m_rdgWelcomeOptions.Size = new System.Drawing.Size(313, 111);
            this.m_rdgWelcomeOptions.TabIndex = 0;
            // 
            // m_wpNew2
            // 
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialCompany);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialCompany);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialPosition);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialPosition);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialName);
            this.m_wpNew2.Controls.Add(this.m_lblNewDash);
            this.m_wpNew2.Controls.Add(this.m_lblNewBracketRight);
            this.m_wpNew2.Controls.Add(this.m_lblNewBracketLeft);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialLastName);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialPostalCode);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialPostalCode);
            this.m_wpNew2.Controls.Add(this.m_cboNewTrialCountry);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialCountry);
            this.m_wpNew2.Controls.Add(this.m_cboNewTrialProvince);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialProvince);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialCity);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialCity);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialAddress);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialAddress);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialPhoneNumber2);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialPhoneNumber1);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialPhoneAreaCode);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialPhoneNumber);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialLastName);
            this.m_wpNew2.Controls.Add(this.m_lblNewTitle);
            this.m_wpNew2.Controls.Add(this.m_txtNewTrialFirstName);
            this.m_wpNew2.Controls.Add(this.m_lblNewTrialFirstName);
            this.m_wpNew2.DescriptionText = "Step 2: Enter your personal information.";
            this.m_wpNew2.Name = "m_wpNew2";
            this.m_wpNew2.Size = new System.Drawing.Size(585, 287);
            this.m_wpNew2.Text = "New Trial - Step 2";
            // 
            // m_txtNewTrialCompany
            // 
            this.m_txtNewTrialCompany.Location = new System.Drawing.Point(103, 113);
            this.m_txtNewTrialCompany.Name = "m_txtNewTrialCompany";
            this.m_txtNewTrialCompany.Properties.MaxLength = 200;
            this.m_txtNewTrialCompany.Size = new System.Drawing.Size(284, 20);
            this.m_txtNewTrialCompany.TabIndex = 9;
            // 
            // m_lblNewTrialCompany
            // 
            this.m_lblNewTrialCompany.Location = new System.Drawing.Point(48, 116);
            this.m_lblNewTrialCompany.Name = "m_lblNewTrialCompany";
            this.m_lblNewTrialCompany.Size = new System.Drawing.Size(49, 13);
            this.m_lblNewTrialCompany.TabIndex = 8;
            this.m_lblNewTrialCompany.Text = "Company:";
            // 
            // m_txtNewTrialPosition
            // 
            this.m_txtNewTrialPosition.Location = new System.Drawing.Point(103, 87);
            this.m_txtNewTrialPosition.Name = "m_txtNewTrialPosition";
            this.m_txtNewTrialPosition.Properties.MaxLength = 100;
            this.m_txtNewTrialPosition.Size = new System.Drawing.Size(180, 20);
            this.m_txtNewTrialPosition.TabIndex = 7;
            // 
            // m_lblNewTrialPosition
            // 
            this.m_lblNewTrialPosition.Location = new System.Drawing.Point(48, 90);
            this.m_lblNewTrialPosition.Name = "m_lblNewTrialPosition";
            this.m_lblNewTrialPosition.Size = new System.Drawing.Size(41, 13);
            this.m_lblNewTrialPosition.TabIndex = 6;
            this.m_lblNewTrialPosition.Text = "Position:";
            // 
            // m_lblNewTrialName
            // 
            this.m_lblNewTrialName.Location = new System.Drawing.Point(48, 52);
            this.m_lblNewTrialName.Name = "m_lblNewTrialName";
            this.m_lblNewTrialName.Size = new System.Drawing.Size(31, 13);
            this.m_lblNewTrialName.TabIndex = 1;
            this.m_lblNewTrialName.Text = "Name:";
            // 
            // m_lblNewDash
            // 
            this.m_lblNewDash.Location = new System.Drawing.Point(261, 153);
            this.m_lblNewDash.Name = "m_lblNewDash";
            this.m_lblNewDash.Size = new System.Drawing.Size(4, 13);
            this.m_lblNewDash.TabIndex = 15;
            this.m_lblNewDash.Text = "-";
            // 
            // m_lblNewBracketRight
            // 
            this.m_lblNewBracketRight.Location = new System.Drawing.Point(195, 153);
            this.m_lblNewBracketRight.Name = "m_lblNewBracketRight";
            this.m_lblNewBracketRight.Size = new System.Drawing.Size(4, 13);
            this.m_lblNewBracketRight.TabIndex = 13;
            this.m_lblNewBracketRight.Text = ")";
            // 
            // m_lblNewBracketLeft
            // 
            this.m_lblNewBracketLeft.Location = new System.Drawing.Point(128, 153);
            this.m_lblNewBracketLeft.Name = "m_lblNewBracketLeft";
            this.m_lblNewBracketLeft.Size = new System.Drawing.Size(4, 13);
            this.m_lblNewBracketLeft.TabIndex = 11;
            this.m_lblNewBracketLeft.Text = "(";
            // 
            // m_lblNewTrialLastName
            // 
            this.m_lblNewTrialLastName.Location = new System.Drawing.Point(354, 69);
            this.m_lblNewTrialLastName.Name = "m_lblNewTrialLastName";
            this.m_lblNewTrialLastName.Size = new System.Drawing.Size(50, 13);
            this.m_lblNewTrialLastName.TabIndex = 5;
            this.m_lblNewTrialLastName.Text = "Last Name";
            // 
            // m_txtNewTrialPostalCode
            // 
            this.m_txtNewTrialPostalCode.Location = new System.Drawing.Point(397, 242);
            this.m_txtNewTrialPostalCode.Name = "m_txtNewTrialPostalCode";
            this.m_txtNewTrialPostalCode.Properties.MaxLength = 16;
            this.m_txtNewTrialPostalCode.Size = new System.Drawing.Size(123, 20);
            this.m_txtNewTrialPostalCode.TabIndex = 26;
            // 
            // m_lblNewTrialPostalCode
            // 
            this.m_lblNewTrialPostalCode.Location = new System.Drawing.Point(312, 245);
            this.m_lblNewTrialPostalCode.Name = "m_lblNewTrialPostalCode";
            this.m_lblNewTrialPostalCode.Size = new System.Drawing.Size(79, 13);
            this.m_lblNewTrialPostalCode.TabIndex = 25;
            this.m_lblNewTrialPostalCode.Text = "Zip/Postal Code:";
            // 
            // m_cboNewTrialCountry
            // 
            this.m_cboNewTrialCountry.Location = new System.Drawing.Point(97, 242);
            this.m_cboNewTrialCountry.Name = "m_cboNewTrialCountry";
            this.m_cboNewTrialCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cboNewTrialCountry.Size = new System.Drawing.Size(188, 20);
            this.m_cboNewTrialCountry.TabIndex = 24;
            this.m_cboNewTrialCountry.SelectedIndexChanged += new System.EventHandler(this.m_cboNewTrialCountry_SelectedIndexChanged);
            // 
            // m_lblNewTrialCountry
            // 
            this.m_lblNewTrialCountry.Location = new System.Drawing.Point(48, 245);
            this.m_lblNewTrialCountry.Name = "m_lblNewTrialCountry";
            this.m_lblNewTrialCountry.Size = new System.Drawing.Size(43, 13);
            this.m_lblNewTrialCountry.TabIndex = 23;
            this.m_lblNewTrialCountry.Text = "Country:";
            // 
            // m_cboNewTrialProvince
            // 
            this.m_cboNewTrialProvince.Location = new System.Drawing.Point(397, 216);
            this.m_cboNewTrialProvince.Name = "m_cboNewTrialProvince";
            this.m_cboNewTrialProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cboNewTrialProvince.Properties.MaxLength = 50;
            this.m_cboNewTrialProvince.Size = new System.Drawing.Size(123, 20);
            this.m_cboNewTrialProvince.TabIndex = 22;
            // 
            // m_lblNewTrialProvince
            // 
            this.m_lblNewTrialProvince.Location = new System.Drawing.Point(312, 219);
            this.m_lblNewTrialProvince.Name = "m_lblNewTrialProvince";
            this.m_lblNewTrialProvince.Size = new System.Drawing.Size(75, 13);
            this.m_lblNewTrialProvince.TabIndex = 21;
            this.m_lblNewTrialProvince.Text = "State/Province:";
            // 
            // m_txtNewTrialCity
            // 
            this.m_txtNewTrialCity.Location = new System.Drawing.Point(97, 214);
            this.m_txtNewTrialCity.Name = "m_txtNewTrialCity";
            this.m_txtNewTrialCity.Properties.MaxLength = 50;
            this.m_txtNewTrialCity.Size = new System.Drawing.Size(188, 20);
            this.m_txtNewTrialCity.TabIndex = 20;
            // 
            // m_lblNewTrialCity
            // 
            this.m_lblNewTrialCity.Location = new System.Drawing.Point(48, 219);
            this.m_lblNewTrialCity.Name = "m_lblNewTrialCity";
            this.m_lblNewTrialCity.Size = new System.Drawing.Size(23, 13);
            this.m_lblNewTrialCity.TabIndex = 19;
            this.m_lblNewTrialCity.Text = "City:";
            // 
            // m_txtNewTrialAddress
            // 
            this.m_txtNewTrialAddress.Location = new System.Drawing.Point(97, 188);
            this.m_txtNewTrialAddress.Name = "m_txtNewTrialAddress";
            this.m_txtNewTrialAddress.Properties.MaxLength = 200;
            this.m_txtNewTrialAddress.Size = new System.Drawing.Size(423, 20);
            this.m_txtNewTrialAddress.TabIndex = 18;
            // 
            // m_lblNewTrialAddress
            // 
            this.m_lblNewTrialAddress.Location = new System.Drawing.Point(48, 189);
            this.m_lblNewTrialAddress.Name = "m_lblNewTrialAddress";
            this.m_lblNewTrialAddress.Size = new System.Drawing.Size(43, 13);
            this.m_lblNewTrialAddress.TabIndex = 17;
            this.m_lblNewTrialAddress.Text = "Address:";
            // 
            // m_txtNewTrialPhoneNumber2
            // 
            this.m_txtNewTrialPhoneNumber2.EditValue = "";
            this.m_txtNewTrialPhoneNumber2.Location = new System.Drawing.Point(271, 150);
            this.m_txtNewTrialPhoneNumber2.Name = "m_txtNewTrialPhoneNumber2";
            this.m_txtNewTrialPhoneNumber2.Properties.MaxLength = 80;
            this.m_txtNewTrialPhoneNumber2.Size = new System.Drawing.Size(116, 20);
            this.m_txtNewTrialPhoneNumber2.TabIndex = 16;
            // 
            // m_txtNewTrialPhoneNumber1
            // 
            this.m_txtNewTrialPhoneNumber1.EditValue = "";
            this.m_txtNewTrialPhoneNumber1.Location = new System.Drawing.Point(205, 150);
            this.m_txtNewTrialPhoneNumber1.Name = "m_txtNewTrialPhoneNumber1";
            this.m_txtNewTrialPhoneNumber1.Properties.MaxLength = 8;
            this.m_txtNewTrialPhoneNumber1.Size = new System.Drawing.Size(50, 20);
            this.m_txtNewTrialPhoneNumber1.TabIndex = 14;
            // 
            // m_txtNewTrialPhoneAreaCode
            // 
            this.m_txtNewTrialPhoneAreaCode.EditValue = "";
            this.m_txtNewTrialPhoneAreaCode.Location = new System.Drawing.Point(138, 150);
            this.m_txtNewTrialPhoneAreaCode.Name = "m_txtNewTrialPhoneAreaCode";
            this.m_txtNewTrialPhoneAreaCode.Properties.MaxLength = 8;
            this.m_txtNewTrialPhoneAreaCode.Size = new System.Drawing.Size(51, 20);
            this.m_txtNewTrialPhoneAreaCode.TabIndex = 12;
            // 
            // m_lblNewTrialPhoneNumber
            // 
            this.m_lblNewTrialPhoneNumber.Location = new System.Drawing.Point(48, 153);
            this.m_lblNewTrialPhoneNumber.Name = "m_lblNewTrialPhoneNumber";
            this.m_lblNewTrialPhoneNumber.Size = new System.Drawing.Size(74, 13);
            this.m_lblNewTrialPhoneNumber.TabIndex = 10;
            this.m_lblNewTrialPhoneNumber.Text = "Phone Number:";
            // 
            // m_txtNewTrialLastName
            // 
            this.m_txtNewTrialLastName.Location = new System.Drawing.Point(289, 49);
            this.m_txtNewTrialLastName.Name = "m_txtNewTrialLastName";
            this.m_txtNewTrialLastName.Properties.MaxLength = 50;
            this.m_txtNewTrialLastName.Size = new System.Drawing.Size(180, 20);
            this.m_txtNewTrialLastName.TabIndex = 3;
            // 
            // m_lblNewTitle
            // 
            this.m_lblNewTitle.Location = new System.Drawing.Point(0, 0);
            this.m_lblNewTitle.Name = "m_lblNewTitle";
            this.m_lblNewTitle.Size = new System.Drawing.Size(439, 13);
            this.m_lblNewTitle.TabIndex = 0;
            this.m_lblNewTitle.Text = "Please fill in the following information to register for a free trial of Personal" +
    "-Workgroup PELDEBEX.";
            // 
            // m_txtNewTrialFirstName
            // 
            this.m_txtNewTrialFirstName.Location = new System.Drawing.Point(103, 49);
            this.m_txtNewTrialFirstName.Name = "m_txtNewTrialFirstName";
            this.m_txtNewTrialFirstName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_txtNewTrialFirstName.Properties.MaxLength = 50;
            this.m_txtNewTrialFirstName.Size = new System.Drawing.Size(180, 20);
            this.m_txtNewTrialFirstName.TabIndex = 2;
            // 
            // m_lblNewTrialFirstName
            // 
            this.m_lblNewTrialFirstName.Location = new System.Drawing.Point(166, 69);
            this.m_lblNewTrialFirstName.Name = "m_lblNewTrialFirstName";
            this.m_lblNewTrialFirstName.Size = new System.Drawing.Size(51, 13);
            this.m_lblNewTrialFirstName.TabIndex = 4;
            this.m_lblNewTrialFirstName.Text = "First Name";
            // 
            // m_wpCompletion
            // 
            this.m_wpCompletion.Controls.Add(this.m_picCompelationLauchClient);
            this.m_wpCompletion.Controls.Add(this.m_lblCompelationLauchClient2);
            this.m_wpCompletion.Controls.Add(this.m_lblCompelationLauchClient1);
            this.m_wpCompletion.FinishText = "You have successfully completed the Personal-Workgroup PELDEBEX Activation Wizard!";
            this.m_wpCompletion.Name = "m_wpCompletion";
            this.m_wpCompletion.ProceedText = "To close this wizard, click \'Finish\'";
            this.m_wpCompletion.Size = new System.Drawing.Size(400, 299);
            this.m_wpCompletion.Text = "Congratulations!";
            // 
            // m_picCompelationLauchClient
            // 
            this.m_picCompelationLauchClient.AllowDrop = true;
            this.m_picCompelationLauchClient.EditValue = global::PELDEBEX.ServerCluster.Personal.Properties.Resources.client;
            this.m_picCompelationLauchClient.Location = new System.Drawing.Point(373, 39);
            this.m_picCompelationLauchClient.Name = "m_picCompelationLauchClient";
            this.m_picCompelationLauchClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_picCompelationLauchClient.Size = new System.Drawing.Size(21, 19);
            this.m_picCompelationLauchClient.TabIndex = 1;
            // 
            // m_lblCompelationLauchClient2
            // 
            this.m_lblCompelationLauchClient2.Location = new System.Drawing.Point(3, 64);
            this.m_lblCompelationLauchClient2.Name = "m_lblCompelationLauchClient2";
            this.m_lblCompelationLauchClient2.Size = new System.Drawing.Size(114, 13);
            this.m_lblCompelationLauchClient2.TabIndex = 0;
            this.m_lblCompelationLauchClient2.Text = "located on the desktop.";
            // 
            // m_lblCompelationLauchClient1
            // 
            this.m_lblCompelationLauchClient1.Location = new System.Drawing.Point(3, 45);
            this.m_lblCompelationLauchClient1.Name = "m_lblCompelationLauchClient1";
            this.m_lblCompelationLauchClient1.Size = new System.Drawing.Size(342, 13);
            this.m_lblCompelationLauchClient1.TabIndex = 0;
            this.m_lblCompelationLauchClient1.Text = "To contiune, please double click the Personal-Workgroup client shortcut";
            // 
            // m_wpExisting
            // 
            this.m_wpExisting.Controls.Add(this.m_lblActivationLicTitle);
            this.m_wpExisting.Controls.Add(this.m_picVerifySerialNumber);
            this.m_wpExisting.Controls.Add(this.m_cmdVerifySerialNumber);
            this.m_wpExisting.Controls.Add(this.m_lblSerialNumber);
            this.m_wpExisting.Controls.Add(this.m_txtSerialNumber);
            this.m_wpExisting.Controls.Add(this.m_rdgActivate);
            this.m_wpExisting.Controls.Add(this.m_lblVerifySerialNumber);
            this.m_wpExisting.Controls.Add(this.m_lblExistingNext);
            this.m_wpExisting.Controls.Add(this.m_cmdExistingBrowse);
            this.m_wpExisting.Controls.Add(this.m_txtExistingLocation);
            this.m_wpExisting.Controls.Add(this.m_lblExistingTitle);
            this.m_wpExisting.DescriptionText = "Activate licensed copy of Personal-Workgroup PELDEBEX.";
            this.m_wpExisting.Name = "m_wpExisting";
            this.m_wpExisting.Size = new System.Drawing.Size(585, 287);
            this.m_wpExisting.Text = "Activate License - Step 1";
            // 
            // m_lblActivationLicTitle
            // 
            this.m_lblActivationLicTitle.Location = new System.Drawing.Point(0, 0);
            this.m_lblActivationLicTitle.Name = "m_lblActivationLicTitle";
            this.m_lblActivationLicTitle.Size = new System.Drawing.Size(287, 13);
            this.m_lblActivationLicTitle.TabIndex = 18;
            this.m_lblActivationLicTitle.Text = "Please enter serial number or license file to activate product";
            // 
            // m_picVerifySerialNumber
            // 
            this.m_picVerifySerialNumber.ImageLocation = "";
            this.m_picVerifySerialNumber.InitialImage = null;
            this.m_picVerifySerialNumber.Location = new System.Drawing.Point(372, 148);
            this.m_picVerifySerialNumber.Name = "m_picVerifySerialNumber";
            this.m_picVerifySerialNumber.Size = new System.Drawing.Size(16, 16);
            this.m_picVerifySerialNumber.TabIndex = 17;
            this.m_picVerifySerialNumber.TabStop = false;
            // 
            // m_cmdVerifySerialNumber
            // 
            this.m_cmdVerifySerialNumber.Location = new System.Drawing.Point(262, 145);
            this.m_cmdVerifySerialNumber.Name = "m_cmdVerifySerialNumber";
            this.m_cmdVerifySerialNumber.Size = new System.Drawing.Size(86, 23);
            this.m_cmdVerifySerialNumber.TabIndex = 16;
            this.m_cmdVerifySerialNumber.Text = "&Verify";
            // 
            // m_lblSerialNumber
            // 
            this.m_lblSerialNumber.Location = new System.Drawing.Point(48, 113);
            this.m_lblSerialNumber.Name = "m_lblSerialNumber";
            this.m_lblSerialNumber.Size = new System.Drawing.Size(97, 13);
            this.m_lblSerialNumber.TabIndex = 14;
            this.m_lblSerialNumber.Text = "Enter serial number:";
            // 
            // m_txtSerialNumber
            // 
            this.m_txtSerialNumber.Location = new System.Drawing.Point(170, 110);
            this.m_txtSerialNumber.Name = "m_txtSerialNumber";
            this.m_txtSerialNumber.Properties.Mask.EditMask = "[A-Za-z0-9]{5}-[A-Za-z0-9]{5}-[A-Za-z0-9]{5}-[A-Za-z0-9]{5}-[A-Za-z0-9]{5}";
            this.m_txtSerialNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.m_txtSerialNumber.Properties.MaxLength = 100;
            this.m_txtSerialNumber.Size = new System.Drawing.Size(331, 20);
            this.m_txtSerialNumber.TabIndex = 15;
            // 
            // m_rdgActivate
            // 
            this.m_rdgActivate.EditValue = 0;
            this.m_rdgActivate.Location = new System.Drawing.Point(48, 52);
            this.m_rdgActivate.Name = "m_rdgActivate";
            this.m_rdgActivate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rdgActivate.Properties.Appearance.Options.UseBackColor = true;
            this.m_rdgActivate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rdgActivate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "I have a serial number"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "I have a license file")});
            this.m_rdgActivate.Size = new System.Drawing.Size(305, 45);
            this.m_rdgActivate.TabIndex = 13;
            // 
            // m_lblVerifySerialNumber
            // 
            this.m_lblVerifySerialNumber.Location = new System.Drawing.Point(42, 251);
            this.m_lblVerifySerialNumber.Name = "m_lblVerifySerialNumber";
            this.m_lblVerifySerialNumber.Size = new System.Drawing.Size(80, 13);
            this.m_lblVerifySerialNumber.TabIndex = 9;
            this.m_lblVerifySerialNumber.Text = "Verify successful";
            // 
            // m_lblExistingNext
            // 
            this.m_lblExistingNext.Location = new System.Drawing.Point(42, 251);
            this.m_lblExistingNext.Name = "m_lblExistingNext";
            this.m_lblExistingNext.Size = new System.Drawing.Size(199, 13);
            this.m_lblExistingNext.TabIndex = 9;
            this.m_lblExistingNext.Text = "After entering the license file, click \'Next\'.";
            // 
            // m_cmdExistingBrowse
            // 
            this.m_cmdExistingBrowse.Location = new System.Drawing.Point(454, 214);
            this.m_cmdExistingBrowse.Name = "m_cmdExistingBrowse";
            this.m_cmdExistingBrowse.Size = new System.Drawing.Size(75, 23);
            this.m_cmdExistingBrowse.TabIndex = 8;
            this.m_cmdExistingBrowse.Text = "B&rowse...";
            // 
            // m_txtExistingLocation
            // 
            this.m_txtExistingLocation.Location = new System.Drawing.Point(48, 215);
            this.m_txtExistingLocation.Name = "m_txtExistingLocation";
            this.m_txtExistingLocation.Size = new System.Drawing.Size(399, 20);
            this.m_txtExistingLocation.TabIndex = 7;
            // 
            // m_lblExistingTitle
            // 
            this.m_lblExistingTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblExistingTitle.Location = new System.Drawing.Point(48, 195);
            this.m_lblExistingTitle.Name = "m_lblExistingTitle";
            this.m_lblExistingTitle.Size = new System.Drawing.Size(481, 13);
            this.m_lblExistingTitle.TabIndex = 6;
            this.m_lblExistingTitle.Text = "Please provide your license file by clicking \'Browse\' in the following box. ";
            // 
            // m_wpPurchase
            // 
            this.m_wpPurchase.Controls.Add(this.m_lblPurchaseGotoStore);
            this.m_wpPurchase.DescriptionText = "Purchase online a new license of Personal-Workgroup PELDEBEX.";
            this.m_wpPurchase.Name = "m_wpPurchase";
            this.m_wpPurchase.Size = new System.Drawing.Size(585, 287);
            this.m_wpPurchase.Text = "Purchase Online";
            // 
            // m_lblPurchaseGotoStore
            // 
            this.m_lblPurchaseGotoStore.Location = new System.Drawing.Point(66, 90);
            this.m_lblPurchaseGotoStore.Name = "m_lblPurchaseGotoStore";
            this.m_lblPurchaseGotoStore.Size = new System.Drawing.Size(468, 13);
            this.m_lblPurchaseGotoStore.TabIndex = 13;
            this.m_lblPurchaseGotoStore.Text = "To purchase a licensed copy of Personal-Workgroup PELDEBEX from our online store, plea" +
    "se click \'Next\'.";
            // 
            // m_wpNew1
            // 
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialAccountType);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialEmailAddress);
            this.m_wpNew1.Controls.Add(this.m_txtNewTrialEmailAddress);
            this.m_wpNew1.Controls.Add(this.m_picNewTrialVerify);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialNext);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialEmailAddressDescription);
            this.m_wpNew1.Controls.Add(this.m_rdgNewTrialAccountType);
            this.m_wpNew1.Controls.Add(this.m_cmdNewTrial2Verify);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialAccount2);
            this.m_wpNew1.Controls.Add(this.m_txtNewTrialPasswordConfirm);
            this.m_wpNew1.Controls.Add(this.m_txtNewTrialPassword);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialPassword);
            this.m_wpNew1.Controls.Add(this.m_lblNewTrialPasswordConfirm);
            this.m_wpNew1.Controls.Add(this.m_lbPasswordPrompt);
            this.m_wpNew1.DescriptionText = "Step 1: Enter your account information.";
            this.m_wpNew1.Name = "m_wpNew1";
            this.m_wpNew1.Size = new System.Drawing.Size(585, 287);
            this.m_wpNew1.Text = "New Trial - Step 1";
            // 
            // m_lblNewTrialAccountType
            // 
            this.m_lblNewTrialAccountType.Location = new System.Drawing.Point(73, 92);
            this.m_lblNewTrialAccountType.Name = "m_lblNewTrialAccountType";
            this.m_lblNewTrialAccountType.Size = new System.Drawing.Size(109, 13);
            this.m_lblNewTrialAccountType.TabIndex = 17;
            this.m_lblNewTrialAccountType.Text = "Choose Account Type:";
            // 
            // m_lblNewTrialEmailAddress
            // 
            this.m_lblNewTrialEmailAddress.Location = new System.Drawing.Point(73, 137);
            this.m_lblNewTrialEmailAddress.Name = "m_lblNewTrialEmailAddress";
            this.m_lblNewTrialEmailAddress.Size = new System.Drawing.Size(70, 13);
            this.m_lblNewTrialEmailAddress.TabIndex = 1;
            this.m_lblNewTrialEmailAddress.Text = "Email Address:";
            // 
            // m_picNewTrialVerify
            // 
            this.m_picNewTrialVerify.ImageLocation = "";
            this.m_picNewTrialVerify.InitialImage = null;
            this.m_picNewTrialVerify.Location = new System.Drawing.Point(345, 217);
            this.m_picNewTrialVerify.Name = "m_picNewTrialVerify";
            this.m_picNewTrialVerify.Size = new System.Drawing.Size(16, 16);
            this.m_picNewTrialVerify.TabIndex = 15;
            this.m_picNewTrialVerify.TabStop = false;
            // 
            // m_lblNewTrialNext
            // 
            this.m_lblNewTrialNext.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblNewTrialNext.Location = new System.Drawing.Point(42, 251);
            this.m_lblNewTrialNext.Name = "m_lblNewTrialNext";
            this.m_lblNewTrialNext.Size = new System.Drawing.Size(498, 13);
            this.m_lblNewTrialNext.TabIndex = 16;
            this.m_lblNewTrialNext.Text = "Your account has been successfully verified!  Please click \'Next\' to continue.";
            this.m_lblNewTrialNext.Visible = false;
            // 
            // m_lblNewTrialEmailAddressDescription
            // 
            this.m_lblNewTrialEmailAddressDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_lblNewTrialEmailAddressDescription.Appearance.Options.UseFont = true;
            this.m_lblNewTrialEmailAddressDescription.Location = new System.Drawing.Point(3, 19);
            this.m_lblNewTrialEmailAddressDescription.Name = "m_lblNewTrialEmailAddressDescription";
            this.m_lblNewTrialEmailAddressDescription.Size = new System.Drawing.Size(451, 13);
            this.m_lblNewTrialEmailAddressDescription.TabIndex = 3;
            this.m_lblNewTrialEmailAddressDescription.Text = "Note: This will be  your Personal-Workgroup PELDEBEX client login name and password.";
            // 
            // m_rdgNewTrialAccountType
            // 
            this.m_rdgNewTrialAccountType.Location = new System.Drawing.Point(195, 86);
            this.m_rdgNewTrialAccountType.Name = "m_rdgNewTrialAccountType";
            this.m_rdgNewTrialAccountType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.m_rdgNewTrialAccountType.Properties.Appearance.Options.UseBackColor = true;
            this.m_rdgNewTrialAccountType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_rdgNewTrialAccountType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "New Account"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Existing Account")});
            this.m_rdgNewTrialAccountType.Size = new System.Drawing.Size(134, 45);
            this.m_rdgNewTrialAccountType.TabIndex = 12;
            // 
            // m_cmdNewTrial2Verify
            // 
            this.m_cmdNewTrial2Verify.Location = new System.Drawing.Point(243, 214);
            this.m_cmdNewTrial2Verify.Name = "m_cmdNewTrial2Verify";
            this.m_cmdNewTrial2Verify.Size = new System.Drawing.Size(86, 23);
            this.m_cmdNewTrial2Verify.TabIndex = 14;
            this.m_cmdNewTrial2Verify.Text = "&Verify";
            // 
            // m_lblNewTrialAccount2
            // 
            this.m_lblNewTrialAccount2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblNewTrialAccount2.Location = new System.Drawing.Point(0, 0);
            this.m_lblNewTrialAccount2.Name = "m_lblNewTrialAccount2";
            this.m_lblNewTrialAccount2.Size = new System.Drawing.Size(582, 13);
            this.m_lblNewTrialAccount2.TabIndex = 0;
            this.m_lblNewTrialAccount2.Text = "Please fill in your account information in the following boxes, and click \'Verify" +
    "\' before continuing.";
            // 
            // m_txtNewTrialPasswordConfirm
            // 
            this.m_txtNewTrialPasswordConfirm.Location = new System.Drawing.Point(195, 186);
            this.m_txtNewTrialPasswordConfirm.Name = "m_txtNewTrialPasswordConfirm";
            this.m_txtNewTrialPasswordConfirm.Properties.MaxLength = 16;
            this.m_txtNewTrialPasswordConfirm.Properties.PasswordChar = '*';
            this.m_txtNewTrialPasswordConfirm.Size = new System.Drawing.Size(196, 20);
            this.m_txtNewTrialPasswordConfirm.TabIndex = 9;
            // 
            // m_lblNewTrialPassword
            // 
            this.m_lblNewTrialPassword.Location = new System.Drawing.Point(73, 163);
            this.m_lblNewTrialPassword.Name = "m_lblNewTrialPassword";
            this.m_lblNewTrialPassword.Size = new System.Drawing.Size(50, 13);
            this.m_lblNewTrialPassword.TabIndex = 6;
            this.m_lblNewTrialPassword.Text = "Password:";
            // 
            // m_lblNewTrialPasswordConfirm
            // 
            this.m_lblNewTrialPasswordConfirm.Location = new System.Drawing.Point(73, 189);
            this.m_lblNewTrialPasswordConfirm.Name = "m_lblNewTrialPasswordConfirm";
            this.m_lblNewTrialPasswordConfirm.Size = new System.Drawing.Size(96, 13);
            this.m_lblNewTrialPasswordConfirm.TabIndex = 8;
            this.m_lblNewTrialPasswordConfirm.Text = "Password (confirm):";
            // 
            // m_lbPasswordPrompt
            // 
            this.m_lbPasswordPrompt.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.m_lbPasswordPrompt.Appearance.Options.UseForeColor = true;
            this.m_lbPasswordPrompt.Location = new System.Drawing.Point(397, 163);
            this.m_lbPasswordPrompt.Name = "m_lbPasswordPrompt";
            this.m_lbPasswordPrompt.Size = new System.Drawing.Size(116, 13);
            this.m_lbPasswordPrompt.TabIndex = 10;
            this.m_lbPasswordPrompt.Text = "(* at least 5 characters)";
            // 
            // m_wpWait
            // 
            this.m_wpWait.Controls.Add(this.m_picWaitBusy);
            this.m_wpWait.Controls.Add(this.m_lblWaitNext);
            this.m_wpWait.Controls.Add(this.m_lblWaitProgress);
            this.m_wpWait.Controls.Add(this.m_prgWait);
            this.m_wpWait.DescriptionText = "Please wait while [doing some work].";
            this.m_wpWait.Name = "m_wpWait";
            this.m_wpWait.Size = new System.Drawing.Size(585, 287);
            this.m_wpWait.Text = "Please Wait";
            // 
            // m_picWaitBusy
            // 
            this.m_picWaitBusy.ErrorImage = null;
            this.m_picWaitBusy.Image = ((System.Drawing.Image)(resources.GetObject("m_picWaitBusy.Image")));
            this.m_picWaitBusy.InitialImage = null;
            this.m_picWaitBusy.Location = new System.Drawing.Point(523, 86);
            this.m_picWaitBusy.Name = "m_picWaitBusy";
            this.m_picWaitBusy.Size = new System.Drawing.Size(16, 16);
            this.m_picWaitBusy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.m_picWaitBusy.TabIndex = 13;
            this.m_picWaitBusy.TabStop = false;
            // 
            // m_lblWaitNext
            // 
            this.m_lblWaitNext.Location = new System.Drawing.Point(41, 271);
            this.m_lblWaitNext.Name = "m_lblWaitNext";
            this.m_lblWaitNext.Size = new System.Drawing.Size(244, 13);
            this.m_lblWaitNext.TabIndex = 12;
            this.m_lblWaitNext.Text = "Thanks for your patience.  To proceed, click \'Next\'.";
            // 
            // m_lblWaitProgress
            // 
            this.m_lblWaitProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.m_lblWaitProgress.Location = new System.Drawing.Point(41, 67);
            this.m_lblWaitProgress.Name = "m_lblWaitProgress";
            this.m_lblWaitProgress.Size = new System.Drawing.Size(476, 13);
            this.m_lblWaitProgress.TabIndex = 11;
            this.m_lblWaitProgress.Text = "<Progress>";
            // 
            // m_prgWait
            // 
            this.m_prgWait.Location = new System.Drawing.Point(41, 86);
            this.m_prgWait.Name = "m_prgWait";
            this.m_prgWait.Size = new System.Drawing.Size(476, 18);
            this.m_prgWait.TabIndex = 10;
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.DefaultExt = "*.lic";
            this.m_openFileDialog.FileName = "GalnoLin.lic";
            this.m_openFileDialog.Filter = "PELDEBEX license files|GalnoLin.lic";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 432);
            this.Controls.Add(this.m_wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personal-Workgroup PELDEBEX Activation Wizard";
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_wizardControl)).EndInit();
            this.m_wizardControl.ResumeLayout(false);
            this.m_wpWelcome.ResumeLayout(false);
            this.m_wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgWelcomeOptions.Properties)).EndInit();
            this.m_wpNew2.ResumeLayout(false);
            this.m_wpNew2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cboNewTrialCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cboNewTrialProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneNumber2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneNumber1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPhoneAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialFirstName.Properties)).EndInit();
            this.m_wpCompletion.ResumeLayout(false);
            this.m_wpCompletion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picCompelationLauchClient.Properties)).EndInit();
            this.m_wpExisting.ResumeLayout(false);
            this.m_wpExisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picVerifySerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgActivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtExistingLocation.Properties)).EndInit();
            this.m_wpPurchase.ResumeLayout(false);
            this.m_wpPurchase.PerformLayout();
            this.m_wpNew1.ResumeLayout(false);
            this.m_wpNew1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picNewTrialVerify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_rdgNewTrialAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewTrialPasswordConfirm.Properties)).EndInit();
            this.m_wpWait.ResumeLayout(false);
            this.m_wpWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picWaitBusy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_prgWait.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The page container whose events drive all routing, validation and finishing.
		/// </summary>
		private DevExpress.XtraWizard.WizardControl m_wizardControl;
		private DevExpress.XtraWizard.WelcomeWizardPage m_wpWelcome;
		private DevExpress.XtraWizard.WizardPage m_wpNew2;
		private DevExpress.XtraWizard.CompletionWizardPage m_wpCompletion;
		private DevExpress.XtraWizard.WizardPage m_wpExisting;
		private DevExpress.XtraWizard.WizardPage m_wpPurchase;
		/// <summary>
		/// Its SelectedIndex (0 trial, 1 activate, 2 start service, 3 purchase) is read by the
		/// routing, the job dispatch and the completion texts.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup m_rdgWelcomeOptions;
		private DevExpress.XtraEditors.LabelControl m_lblWelcomeOptions;
		private DevExpress.XtraEditors.LabelControl m_lblNewTitle;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialFirstName;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialFirstName;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialLastName;
		/// <summary>
		/// Account page, shared by the trial and new-account activation paths; its Next stays
		/// locked until account verification succeeds.
		/// </summary>
		private DevExpress.XtraWizard.WizardPage m_wpNew1;
		/// <summary>
		/// Wait page; entering it forward starts the background job, and its Back and Next are
		/// reopened only by SetComplete.
		/// </summary>
		private DevExpress.XtraWizard.WizardPage m_wpWait;
		private System.Windows.Forms.PictureBox m_picWaitBusy;
		private DevExpress.XtraEditors.LabelControl m_lblWaitNext;
		private DevExpress.XtraEditors.LabelControl m_lblWaitProgress;
		private DevExpress.XtraEditors.ProgressBarControl m_prgWait;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPassword;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialPasswordConfirm;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialPassword;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPasswordConfirm;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialEmailAddressDescription;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialEmailAddress;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialEmailAddress;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialAccount2;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialPhoneNumber;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPhoneNumber2;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPhoneNumber1;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPhoneAreaCode;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialAddress;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialAddress;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialCity;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialCity;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialProvince;
		private DevExpress.XtraEditors.ComboBoxEdit m_cboNewTrialProvince;
		private DevExpress.XtraEditors.ComboBoxEdit m_cboNewTrialCountry;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialCountry;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPostalCode;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialPostalCode;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialLastName;
		private DevExpress.XtraEditors.LabelControl m_lblNewBracketRight;
		private DevExpress.XtraEditors.LabelControl m_lblNewBracketLeft;
		private DevExpress.XtraEditors.LabelControl m_lblNewDash;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialName;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialCompany;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialCompany;
		private DevExpress.XtraEditors.TextEdit m_txtNewTrialPosition;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialPosition;
		/// <summary>
		/// Manual-mode provider holding the not-blank and password-match rules set in
		/// InitValidation.
		/// </summary>
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider m_dxValidationProvider;
		private DevExpress.XtraEditors.SimpleButton m_cmdExistingBrowse;
		private DevExpress.XtraEditors.TextEdit m_txtExistingLocation;
		private DevExpress.XtraEditors.LabelControl m_lblExistingTitle;
		private System.Windows.Forms.OpenFileDialog m_openFileDialog;
		private DevExpress.XtraEditors.LabelControl m_lbPasswordPrompt;
		private DevExpress.XtraEditors.LabelControl m_lblExistingNext;
		private DevExpress.XtraEditors.LabelControl m_lblPurchaseGotoStore;
		private DevExpress.XtraEditors.RadioGroup m_rdgNewTrialAccountType;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialNext;
		private System.Windows.Forms.PictureBox m_picNewTrialVerify;
		private DevExpress.XtraEditors.SimpleButton m_cmdNewTrial2Verify;
		private DevExpress.XtraEditors.LabelControl m_lblNewTrialAccountType;
		private DevExpress.XtraEditors.LabelControl m_lblCompelationLauchClient1;
		private DevExpress.XtraEditors.PictureEdit m_picCompelationLauchClient;
		private DevExpress.XtraEditors.LabelControl m_lblCompelationLauchClient2;
		/// <summary>
		/// Index 0 means serial-number activation and index 1 means a license file.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup m_rdgActivate;
		private DevExpress.XtraEditors.LabelControl m_lblSerialNumber;
		private DevExpress.XtraEditors.TextEdit m_txtSerialNumber;
		private System.Windows.Forms.PictureBox m_picVerifySerialNumber;
		private DevExpress.XtraEditors.SimpleButton m_cmdVerifySerialNumber;
		private DevExpress.XtraEditors.LabelControl m_lblVerifySerialNumber;
		private DevExpress.XtraEditors.LabelControl m_lblActivationLicTitle;

		/// <summary>
		/// Set only by the Finish button; when true, FormClosing closes without asking.
		/// </summary>
		private bool m_ifFinished;
		/// <summary>
		/// Label height captured in InitControls, the base for the grow-and-restore logic in
		/// SetWaitProgressText.
		/// </summary>
		private int m_lblProgressHeight;
		/// <summary>
		/// Label Y captured in InitControls; the enlarged label is placed one height above it.
		/// </summary>
		private int m_lblProgressLocationY;
		/// <summary>
		/// False until a successful serial verification stores the result's IsNew value; it steers
		/// routing from the license page and the isNew argument of ActivateLicense.
		/// </summary>
		private bool m_isNew;
	}
}
