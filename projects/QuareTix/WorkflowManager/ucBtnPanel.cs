/*
 * Shows a panel of workflow step buttons plus back and next buttons, and links it to the rest of
 * the workflow through a subject and an observer. The constructor builds the layout, swaps in
 * images from configured files, tags each step button with its BtnTags name and registers it in
 * BtnDict under that tag. Clicks go out through the subject: back, next, or a page selection that
 * carries the clicked button's tag. Incoming calls mark the active button, show or hide buttons
 * and pack them, and enable or disable back and next. AccessbilityManager reads the id last passed
 * to ButtonManager(string), so it depends on an earlier activation call.
 */
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace QuareTix.WorkflowManager
{
	public class ucBtnPanel : UserControl
	{
		/// <summary>
		/// Horizontal gap in pixels that ArrangeButtons leaves between neighbouring visible
		/// buttons.
		/// </summary>
		private const int X = 15;


		/// <summary>
		/// Both accessors return the instances made in the constructor; each was created with this
		/// panel as its argument, and the subject carries the panel's click events out.
		/// </summary>
		public ISubject subject { get { return m_subject; } }
		public IObserver observer { get { return m_observer; } }
		/// <summary>
		/// Keyed by each button's Tag string; the Visible flag here only feeds ArrangeButtons and
		/// never sets the control's own Visible property.
		/// </summary>
		readonly Dictionary<string, BtnDictItem> BtnDict = new Dictionary<string, BtnDictItem>();

		private readonly ObserverClass m_observer;
		private readonly SubjectClass m_subject;

		/// <summary>
		/// Owns the tool tip created in InitializeComponent, so Dispose releases it through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.PictureBox pictureBoxCompany;
		private Infragistics.Win.Misc.UltraButton btnBack;
		private Infragistics.Win.Misc.UltraButton btnNext;
		private Infragistics.Win.Misc.UltraButton btnWelcome;
		private Infragistics.Win.Misc.UltraButton ultraButtonProjectData;
		private Infragistics.Win.Misc.UltraButton ultraButtonPVModule;
		private Infragistics.Win.Misc.UltraButton ultraButtonPVSystemConfiguration;
		private Infragistics.Win.Misc.UltraButton ultraButtonCable;
		private Infragistics.Win.Misc.UltraButton ultraButtonEconomy;
		private Infragistics.Win.Misc.UltraButton ultraButtonSimulation;
		private Infragistics.Win.Misc.UltraButton ultraButtonEconomyNA;
		private Infragistics.Win.Misc.UltraButton ultraButtonResults;
		private Infragistics.Win.Misc.UltraButton ultraButtonVerbrauchOffGrid;
		private Infragistics.Win.Misc.UltraButton ultraButtonZusatzgenerator;
		private Infragistics.Win.Misc.UltraButton ultraButtonClusters;
		private Infragistics.Win.Misc.UltraButton ultraButtonSimulationOffGrid;
		private Infragistics.Win.Misc.UltraButton ultraButtonEconomyOffGrid;
		private Infragistics.Win.Misc.UltraButton btnWelcomePicture;

		public ucBtnPanel()
		{
			// Subject and observer are created before the designer code runs, so the public
			// accessors are never null once the control exists.
			m_subject = new SubjectClass(this);
			m_observer = new ObserverClass(this);

			// Every designer field is null until this call, so anything that touches buttons, the
			// tool tip or the picture box must come after it.
			InitializeComponent();

			// The fixed height of 50 is applied after ConfigureControls, so it overrides any
			// height that call sets.
			GUIConfigClass.Instance.ConfigureControls(this);

			// hoehe der Buttons festlegen
			foreach (System.Windows.Forms.Control ctl in GUIConfigClass.GetAllControls(this))
				if (ctl is UltraButton)
				{
					UltraButton uButton = (UltraButton)ctl;
					// This loop reaches every UltraButton that GetAllControls returns, including
					// back and next, not only the buttons registered in BtnDict.
					uButton.Height = 50;
				}

			// The background bitmap takes the control's size at construction time;
			// BackgroundImageLayout.Stretch makes it follow later resizes instead of tiling.
			Bitmap image = new Bitmap(Width, Height);
			// The header file must exist, because new Bitmap(path) throws otherwise and the
			// constructor fails. The header is drawn at offset (3,0); the using blocks dispose the
			// Graphics and the header, but the composed image is kept.
			using (Graphics graphics = Graphics.FromImage(image))
			using (Bitmap header = new Bitmap(ConfigManager.Instance.GetHeaderImage()))
				graphics.DrawImage(header, new Point(3, 0));

			BackgroundImage = image;
			BackgroundImageLayout = ImageLayout.Stretch;

            pictureBoxCompany.Visible = ConfigManager.Instance.CompanyLogoVisible;
			// Without the file the picture box keeps the designer image, but its visibility still
			// follows the config flag.
			if (System.IO.File.Exists(ConfigManager.Instance.GetCompanyImageTop()))
            {
                // A Bitmap loaded from a path keeps that file open for as long as the image lives.
                pictureBoxCompany.Image = new Bitmap(ConfigManager.Instance.GetCompanyImageTop());
            }

			// Each call can replace the designer's normal, hover and pressed images. The two
			// welcome buttons, the two simulation buttons and the economy and EconomyNA buttons
			// each share one file set, so they look alike.
			SetBtnImage(btnNext, ConfigManager.Instance.GetNextImage());
			SetBtnImage(btnBack, ConfigManager.Instance.GetBackImage());


			SetBtnImage(btnWelcome, ConfigManager.Instance.GetWelcomeImage());
			SetBtnImage(btnWelcomePicture, ConfigManager.Instance.GetWelcomeImage());

			SetBtnImage(ultraButtonPVModule, ConfigManager.Instance.GetPVModuleImage());
			SetBtnImage(ultraButtonProjectData, ConfigManager.Instance.GetProjectDataImage());
			SetBtnImage(ultraButtonSimulation, ConfigManager.Instance.GetSimulationImage());

			SetBtnImage(ultraButtonPVSystemConfiguration, ConfigManager.Instance.GetSystemConfigurationImage());
			SetBtnImage(ultraButtonResults, ConfigManager.Instance.GetResultsImage());
			SetBtnImage(ultraButtonEconomy, ConfigManager.Instance.GetEconomyImage());
			SetBtnImage(ultraButtonEconomyNA, ConfigManager.Instance.GetEconomyImage());

            SetBtnImage(ultraButtonVerbrauchOffGrid, ConfigManager.Instance.GetVerbraucherOffGridImage());
            SetBtnImage(ultraButtonZusatzgenerator, ConfigManager.Instance.GetZusatzgeneratorImage());
            SetBtnImage(ultraButtonClusters, ConfigManager.Instance.GetBatterieWRImage());
            SetBtnImage(ultraButtonSimulationOffGrid, ConfigManager.Instance.GetSimulationImage());
            SetBtnImage(ultraButtonEconomyOffGrid, ConfigManager.Instance.GetEconomyOffGridImage());


            // Tags must be set before the BtnDict entries below, because the dictionary keys are
            // read back from Tag.
            btnWelcome.Tag = BtnTags.WELCOME.ToString();
            btnWelcomePicture.Tag = BtnTags.WELCOME_PICTURE.ToString();

			ultraButtonProjectData.Tag = BtnTags.PROJECT_DATA.ToString();

            ultraButtonVerbrauchOffGrid.Tag = BtnTags.VERBRAUCH_OFF_GRID.ToString();
            ultraButtonZusatzgenerator.Tag = BtnTags.ZUSATZGENERATOR.ToString();
            ultraButtonClusters.Tag = BtnTags.CLUSTERS.ToString();
            ultraButtonSimulationOffGrid.Tag = BtnTags.SIMULATION_OFF_GRID.ToString();

            ultraButtonPVModule.Tag = BtnTags.PVMODULE.ToString();
			ultraButtonPVSystemConfiguration.Tag = BtnTags.PVSYSTEM_CONFIGURATION.ToString();
			ultraButtonCable.Tag = BtnTags.CABLE.ToString();
			ultraButtonEconomy.Tag=BtnTags.ECONOMY.ToString();
            ultraButtonEconomyNA.Tag = BtnTags.ECONOMY_NA.ToString();
            ultraButtonEconomyOffGrid.Tag = BtnTags.ECONOMY_OFF_GRID.ToString();
            ultraButtonSimulation.Tag = BtnTags.SIMULATION.ToString();
			ultraButtonResults.Tag = BtnTags.RESULTS.ToString();


			// Back and next are not registered, so SetButtonVisibility and ButtonManager(id, flag)
			// throw for them and ArrangeButtons never moves them. Add throws ArgumentException if
			// two buttons were given the same tag.
			BtnDict.Add(btnWelcome.Tag.ToString(), new BtnDictItem{Button = btnWelcome, Visible = true});
			BtnDict.Add(btnWelcomePicture.Tag.ToString(), new BtnDictItem { Button = btnWelcomePicture, Visible = true });

			BtnDict.Add(ultraButtonProjectData.Tag.ToString(), new BtnDictItem { Button = ultraButtonProjectData, Visible = true });

            BtnDict.Add(ultraButtonVerbrauchOffGrid.Tag.ToString(), new BtnDictItem { Button = ultraButtonVerbrauchOffGrid, Visible = true });
            BtnDict.Add(ultraButtonZusatzgenerator.Tag.ToString(), new BtnDictItem { Button = ultraButtonZusatzgenerator, Visible = true });
            BtnDict.Add(ultraButtonSimulationOffGrid.Tag.ToString(), new BtnDictItem { Button = ultraButtonSimulationOffGrid, Visible = true });
            BtnDict.Add(ultraButtonClusters.Tag.ToString(), new BtnDictItem { Button = ultraButtonClusters, Visible = true });
            BtnDict.Add(ultraButtonEconomyOffGrid.Tag.ToString(), new BtnDictItem { Button = ultraButtonEconomyOffGrid, Visible = true });

            BtnDict.Add(ultraButtonPVModule.Tag.ToString(), new BtnDictItem { Button = ultraButtonPVModule, Visible = true });
			BtnDict.Add(ultraButtonPVSystemConfiguration.Tag.ToString(), new BtnDictItem { Button = ultraButtonPVSystemConfiguration, Visible = true });
			BtnDict.Add(ultraButtonCable.Tag.ToString(), new BtnDictItem { Button = ultraButtonCable, Visible = true });
			BtnDict.Add(ultraButtonEconomy.Tag.ToString(), new BtnDictItem { Button = ultraButtonEconomy, Visible = true });
			BtnDict.Add(ultraButtonEconomyNA.Tag.ToString(), new BtnDictItem { Button = ultraButtonEconomyNA, Visible = true });
            BtnDict.Add(ultraButtonSimulation.Tag.ToString(), new BtnDictItem { Button = ultraButtonSimulation, Visible = true });
			BtnDict.Add(ultraButtonResults.Tag.ToString(), new BtnDictItem { Button = ultraButtonResults, Visible = true });
		}


		/// <summary>
		/// Loads the normal, hover and pressed images from sibling files, e.g. "next.png",
		/// "next_Hover.png" and "next_Clicked.png". Any file that does not exist leaves the
		/// designer image for that state in place.
		/// </summary>
		private void SetBtnImage(UltraButton ultraButton, string fileName)
		{
			// fileName needs an extension, because string.Replace throws on an empty search value.
			FileInfo fileInfo = new FileInfo(fileName);
			// Extension keeps its leading dot, so "next.png" gives ".png" and the hover file
			// becomes "next_Hover.png".
			String extension = fileInfo.Extension;

			if (File.Exists(fileName))
				ultraButton.Appearance.Image = new Bitmap(fileName);

			// Replace swaps every occurrence of the extension text, not only the suffix.
			var fn_hottrack = fileName.Replace(extension, "_Hover"+extension);
			// The three states are loaded independently, so a hover file can exist without a
			// pressed file and the other way round.
			if (File.Exists(fn_hottrack))
				ultraButton.HotTrackAppearance.Image = new Bitmap(fn_hottrack);

			var fn_pressed = fileName.Replace(extension, "_Clicked" + extension);
			if (File.Exists(fn_pressed))
                ultraButton.PressedAppearance.Image = new Bitmap(fn_pressed);
		}


		public void SetStatus_btnBack(bool isEnabled)
		{
			btnBack.Enabled = isEnabled;
		}

		public void SetStatus_btnNext(bool isEnabled)
		{
			btnNext.Enabled = isEnabled;
		}
		/// <summary>
		/// Marks the button whose Tag equals ID as the active step by showing its pressed image and
		/// turning off hot tracking. Every other button goes back to its normal image.
		/// </summary>
		public void ActivateButton(string ID)
		{
			SetToolTips();
			// This scans every UltraButton on the control, including back and next, so every
			// button needs a non-null Tag. The designer sets their tags to "".
			foreach (System.Windows.Forms.Control ctl in GUIConfigClass.GetAllControls(this))
				if (ctl is UltraButton)
				{
					// ImageBackgroundDisabled holds the normal image while a button is active. A
					// non-null value therefore marks the button that an earlier call activated,
					// and this block restores that button first.
					UltraButton uButton = (UltraButton)ctl;
					// setze alles auf Default-Wert
					if (uButton.Appearance.ImageBackgroundDisabled != null)
					{
						uButton.Appearance.Image = uButton.Appearance.ImageBackgroundDisabled;
						// Clearing the slot leaves it empty, so a later match can store the normal
						// image again without losing it.
						uButton.Appearance.ImageBackgroundDisabled = null;
						uButton.UseHotTracking = DefaultableBoolean.True;
					}

					// The reset above runs before this match, so calling again with the same ID
					// restores the image and then marks the button once more. This way the pressed
					// image is never saved as the normal one.
					if (uButton.Tag.ToString().Equals(ID))
					{
						// Hintergrundbild auf setzen
						uButton.Appearance.ImageBackgroundDisabled = (Image)uButton.Appearance.Image;
						// Image now refers to the same object as PressedAppearance.Image. If no
						// tag equals ID, the loop only resets, and no button stays marked.
						uButton.Appearance.Image = uButton.PressedAppearance.Image;
						// With hot tracking off, hovering over the active button does not show its
						// hover appearance over the pressed image.
						uButton.UseHotTracking = DefaultableBoolean.False;
					}
				}
		}

		/// <summary>
		/// Sets the tool tips again on every activation, which replaces the designer strings with
		/// the current resource texts.
		/// </summary>
		private void SetToolTips()
		{
			toolTip1.SetToolTip(btnNext, Properties.Resources.RS_Weiter);
			toolTip1.SetToolTip(btnBack, Properties.Resources.RS_Zurueck);

			toolTip1.SetToolTip(btnWelcome, Properties.Resources.RS_Willkommen);
			toolTip1.SetToolTip(btnWelcomePicture,Properties.Resources.RS_Willkommen);

			toolTip1.SetToolTip(ultraButtonProjectData, Properties.Resources.RS_Projektdaten);

            toolTip1.SetToolTip(ultraButtonVerbrauchOffGrid, Properties.Resources.RS_VerbrauchOffGrid);
            toolTip1.SetToolTip(ultraButtonZusatzgenerator, Properties.Resources.RS_Zusatzgenerator);
            toolTip1.SetToolTip(ultraButtonClusters, Properties.Resources.RS_Clusters);
            // The off-grid simulation button reuses the simulation text, and all three economy
            // buttons share one text.
            toolTip1.SetToolTip(ultraButtonSimulationOffGrid, Properties.Resources.RS_Simulation);

            toolTip1.SetToolTip(ultraButtonPVModule, Properties.Resources.RS_PVModule);
			toolTip1.SetToolTip(ultraButtonPVSystemConfiguration, Properties.Resources.RS_KonfigurationPVAnlage);
			toolTip1.SetToolTip(ultraButtonCable, Properties.Resources.RS_Kabels);
			toolTip1.SetToolTip(ultraButtonEconomy, Properties.Resources.RS_Wirtschaftlichkeit);
            toolTip1.SetToolTip(ultraButtonEconomyNA, Properties.Resources.RS_Wirtschaftlichkeit);
            toolTip1.SetToolTip(ultraButtonEconomyOffGrid, Properties.Resources.RS_Wirtschaftlichkeit);
            toolTip1.SetToolTip(ultraButtonSimulation, Properties.Resources.RS_Simulation);

            toolTip1.SetToolTip(ultraButtonResults, Properties.Resources.RS_Ergebnisse);
		}

		/// <summary>
		/// Only records the flag; call ArrangeButtons afterwards for it to affect layout. An
		/// unknown id throws KeyNotFoundException.
		/// </summary>
		public void SetButtonVisibility(string id, bool isVisible)
		{
			BtnDict[id].Visible = isVisible;
		}


		/// <summary>
		/// Keeps the current left-to-right order and the first button's position, then packs the
		/// rest. Example: first at X=10 with width 50 puts the next at 10+50+15=75. Y positions and
		/// hidden buttons stay untouched.
		/// </summary>
		public void ArrangeButtons()
		{
			// sichtbare Buttonpanels auflisten
			List<UltraButton> visibleButtons = BtnDict.Where(kv => kv.Value.Visible).Select(kv => kv.Value.Button).OrderBy(btn => btn.Location.X).ToList();

			// nichts anordnen
			if (visibleButtons.Count == 0)
				return;

			// anzuordnende Buttons nebeneinander anordnen
			for (int i = 1; i < visibleButtons.Count; i++)
				visibleButtons[i].Location = new Point(visibleButtons[i - 1].Location.X + visibleButtons[i - 1].Width + X, visibleButtons[i].Location.Y);
		}


		/// <summary>
		/// Receivers of the workflow controller's aspects. ButtonManager with a page id marks the
		/// page's button as the active one; with a flag it shows or hides a page's button, and
		/// ReportChange then packs the buttons that are shown.
		/// </summary>
		public void ButtonManager(string id)
		{
			// Stored before activation so that AccessbilityManager can look up the position of the
			// current page.
			activeID = id;
			ActivateButton(id);
		}

		public void ButtonManager(string id, bool isVisible)
		{
			SetButtonVisibility(id, isVisible);
			// Unlike SetButtonVisibility alone, this also hides or shows the control itself. The
			// remaining buttons are not repacked until ReportChange calls ArrangeButtons.
			BtnDict[id].Button.Visible = isVisible;
		}

		public void ReportChange()
		{
			ArrangeButtons();
		}

		/// <summary>
		/// These two only forward the flag. A later AccessbilityManager call sets the same Enabled
		/// properties and replaces what they set.
		/// </summary>
		public void ForwardCMIEnableDisable(bool isEnabled)
		{
			SetStatus_btnNext(isEnabled);
		}

		public void BackwardsCMIEnableDisable(bool isEnabled)
		{
			SetStatus_btnBack(isEnabled);
		}

		/// <summary>
		/// Forward and back are both open while the workflow moves; once it stands on the first or
		/// the last page, the way beyond it closes.
		/// </summary>
		public void AccessbilityManager(bool isAccessible)
		{
			int index = ViewItemClass.Instance().IndexOfClass(activeID);
			// Example with ItemCount 5 and isAccessible false: index 0 disables back and enables
			// next, index 4 enables back and disables next, and index 2 enables both. With
			// isAccessible true, both buttons are always enabled.
			SetStatus_btnBack(isAccessible || index > 0);
			SetStatus_btnNext(isAccessible || index < ViewItemClass.Instance().ItemCount - 1);
		}

		/// <summary>
		/// Stays null until the first ButtonManager(string) call.
		/// </summary>
		private string activeID;

		private void btnBack_Click(object sender, EventArgs e)
		{
			// Back and next send no payload; the receiver of the subject decides which page
			// follows.
			m_subject.Changed(QuareTix.WorkflowManager.Events.EXECUTE_BTN_BACK, null);
		}

		private void btnNext_Click_1(object sender, EventArgs e)
		{
			m_subject.Changed(QuareTix.WorkflowManager.Events.EXECUTE_BTN_NEXT, null);
		}

		/// <summary>
		/// Shared by all step buttons; the page to select is sent as the clicked button's Tag
		/// string.
		/// </summary>
		private void ActivatePageClick(object sender, EventArgs e)
		{
			// The as-cast depends on this handler being attached only to UltraButtons, which
			// InitializeComponent does. The tag sent is the BtnTags name the constructor assigned,
			// not the "" tag the designer sets.
			subject.Changed(QuareTix.WorkflowManager.Events.SELECT_GUI_PAGE, (sender as UltraButton).Tag.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			// The check covers a call made before InitializeComponent has created the container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call disposes the child controls, including the buttons and the picture
			// box.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds all child controls. Sizes, positions and texts come from the resource file
		/// through ApplyResources, and every button first gets an empty tag that the constructor
		/// replaces. Back and next have their own click handlers, while every step button shares
		/// ActivatePageClick. The order of the Controls.Add calls sets the z-order, and
		/// pictureBoxCompany is added last.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBtnPanel));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnBack = new Infragistics.Win.Misc.UltraButton();
			this.btnNext = new Infragistics.Win.Misc.UltraButton();
			this.btnWelcome = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonProjectData = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonPVModule = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonPVSystemConfiguration = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCable = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonEconomy = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonSimulation = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonEconomyNA = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonResults = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonVerbrauchOffGrid = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonZusatzgenerator = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonClusters = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonSimulationOffGrid = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonEconomyOffGrid = new Infragistics.Win.Misc.UltraButton();
			this.btnWelcomePicture = new Infragistics.Win.Misc.UltraButton();
			this.pictureBoxCompany = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).BeginInit();
			this.SuspendLayout();
			// 
			// btnBack
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance1.Image = resources.GetObject("appearance1.Image");
			appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			this.btnBack.Appearance = appearance1;
			this.btnBack.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance2.BorderColor = System.Drawing.Color.Transparent;
			appearance2.Image = resources.GetObject("appearance2.Image");
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "FontData|";
			this.btnBack.HotTrackAppearance = appearance2;
			this.btnBack.ImageSize = new System.Drawing.Size(23, 23);
			resources.ApplyResources(this.btnBack, "btnBack");
			this.btnBack.Name = "btnBack";
			appearance3.BorderColor = System.Drawing.Color.Transparent;
			appearance3.Image = resources.GetObject("appearance3.Image");
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "FontData|";
			this.btnBack.PressedAppearance = appearance3;
			this.btnBack.ShowFocusRect = false;
			this.btnBack.ShowOutline = false;
			this.btnBack.Tag = "";
			this.toolTip1.SetToolTip(this.btnBack, resources.GetString("btnBack.ToolTip"));
			this.btnBack.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnNext
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			appearance4.Image = resources.GetObject("appearance4.Image");
			appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "FontData|";
			this.btnNext.Appearance = appearance4;
			this.btnNext.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			appearance5.Image = resources.GetObject("appearance5.Image");
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "FontData|";
			this.btnNext.HotTrackAppearance = appearance5;
			this.btnNext.ImageSize = new System.Drawing.Size(23, 23);
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			appearance6.Image = resources.GetObject("appearance6.Image");
			resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "FontData|";
			this.btnNext.PressedAppearance = appearance6;
			this.btnNext.ShowFocusRect = false;
			this.btnNext.ShowOutline = false;
			this.btnNext.Tag = "";
			this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
			this.btnNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click_1);
			// 
			// btnWelcome
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.BackColor2 = System.Drawing.Color.Transparent;
			appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance7.Image = Images.start;
			appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance7, "appearance7");
			appearance7.ForceApplyResources = "FontData|";
			this.btnWelcome.Appearance = appearance7;
			this.btnWelcome.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnWelcome.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance8.BorderColor = System.Drawing.Color.Transparent;
			appearance8.Image = resources.GetObject("appearance8.Image");
			resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ForceApplyResources = "FontData|";
			this.btnWelcome.HotTrackAppearance = appearance8;
			this.btnWelcome.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.btnWelcome, "btnWelcome");
			this.btnWelcome.Name = "btnWelcome";
			appearance9.BorderColor = System.Drawing.Color.Transparent;
			appearance9.Image = resources.GetObject("appearance9.Image");
			resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
			resources.ApplyResources(appearance9, "appearance9");
			appearance9.ForceApplyResources = "FontData|";
			this.btnWelcome.PressedAppearance = appearance9;
			this.btnWelcome.ShowFocusRect = false;
			this.btnWelcome.ShowOutline = false;
			this.btnWelcome.Tag = "";
			this.toolTip1.SetToolTip(this.btnWelcome, resources.GetString("btnWelcome.ToolTip"));
			this.btnWelcome.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnWelcome.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonProjectData
			// 
			this.ultraButtonProjectData.AcceptsFocus = false;
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.BackColor2 = System.Drawing.Color.Transparent;
			appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance10.Image = resources.GetObject("appearance10.Image");
			appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
			resources.ApplyResources(appearance10, "appearance10");
			appearance10.ForceApplyResources = "FontData|";
			this.ultraButtonProjectData.Appearance = appearance10;
			this.ultraButtonProjectData.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonProjectData.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance11.BorderColor = System.Drawing.Color.Transparent;
			appearance11.Image = resources.GetObject("appearance11.Image");
			resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
			resources.ApplyResources(appearance11, "appearance11");
			appearance11.ForceApplyResources = "FontData|";
			this.ultraButtonProjectData.HotTrackAppearance = appearance11;
			this.ultraButtonProjectData.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonProjectData, "ultraButtonProjectData");
			this.ultraButtonProjectData.Name = "ultraButtonProjectData";
			appearance12.BorderColor = System.Drawing.Color.Transparent;
			appearance12.Image = resources.GetObject("appearance12.Image");
			resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
			resources.ApplyResources(appearance12, "appearance12");
			appearance12.ForceApplyResources = "FontData|";
			this.ultraButtonProjectData.PressedAppearance = appearance12;
			this.ultraButtonProjectData.ShowFocusRect = false;
			this.ultraButtonProjectData.ShowOutline = false;
			this.ultraButtonProjectData.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonProjectData, resources.GetString("ultraButtonProjectData.ToolTip"));
			this.ultraButtonProjectData.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonProjectData.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonPVModule
			// 
			appearance13.BackColor = System.Drawing.Color.Transparent;
			appearance13.BackColor2 = System.Drawing.Color.Transparent;
			appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance13.Image = resources.GetObject("appearance13.Image");
			appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
			resources.ApplyResources(appearance13, "appearance13");
			appearance13.ForceApplyResources = "FontData|";
			this.ultraButtonPVModule.Appearance = appearance13;
			this.ultraButtonPVModule.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonPVModule.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance14.BorderColor = System.Drawing.Color.Transparent;
			appearance14.Image = resources.GetObject("appearance14.Image");
			resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
			resources.ApplyResources(appearance14, "appearance14");
			appearance14.ForceApplyResources = "FontData|";
			this.ultraButtonPVModule.HotTrackAppearance = appearance14;
			this.ultraButtonPVModule.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonPVModule, "ultraButtonPVModule");
			this.ultraButtonPVModule.Name = "ultraButtonPVModule";
			appearance15.BorderColor = System.Drawing.Color.Transparent;
			appearance15.Image = resources.GetObject("appearance15.Image");
			resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
			resources.ApplyResources(appearance15, "appearance15");
			appearance15.ForceApplyResources = "FontData|";
			this.ultraButtonPVModule.PressedAppearance = appearance15;
			this.ultraButtonPVModule.ShowFocusRect = false;
			this.ultraButtonPVModule.ShowOutline = false;
			this.ultraButtonPVModule.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonPVModule, resources.GetString("ultraButtonPVModule.ToolTip"));
			this.ultraButtonPVModule.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonPVModule.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonPVSystemConfiguration
			// 
			appearance16.BackColor = System.Drawing.Color.Transparent;
			appearance16.BackColor2 = System.Drawing.Color.Transparent;
			appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance16.Image = resources.GetObject("appearance16.Image");
			appearance16.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
			resources.ApplyResources(appearance16, "appearance16");
			appearance16.ForceApplyResources = "FontData|";
			this.ultraButtonPVSystemConfiguration.Appearance = appearance16;
			this.ultraButtonPVSystemConfiguration.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonPVSystemConfiguration.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance17.BorderColor = System.Drawing.Color.Transparent;
			appearance17.Image = resources.GetObject("appearance17.Image");
			resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
			resources.ApplyResources(appearance17, "appearance17");
			appearance17.ForceApplyResources = "FontData|";
			this.ultraButtonPVSystemConfiguration.HotTrackAppearance = appearance17;
			this.ultraButtonPVSystemConfiguration.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonPVSystemConfiguration, "ultraButtonPVSystemConfiguration");
			this.ultraButtonPVSystemConfiguration.Name = "ultraButtonPVSystemConfiguration";
			appearance18.BorderColor = System.Drawing.Color.Transparent;
			appearance18.Image = resources.GetObject("appearance18.Image");
			resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
			resources.ApplyResources(appearance18, "appearance18");
			appearance18.ForceApplyResources = "FontData|";
			this.ultraButtonPVSystemConfiguration.PressedAppearance = appearance18;
			this.ultraButtonPVSystemConfiguration.ShowFocusRect = false;
			this.ultraButtonPVSystemConfiguration.ShowOutline = false;
			this.ultraButtonPVSystemConfiguration.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonPVSystemConfiguration, Properties.Resources.RS_KonfigurationPVAnlage);
			this.ultraButtonPVSystemConfiguration.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonPVSystemConfiguration.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonCable
			// 
			appearance19.BackColor = System.Drawing.Color.Transparent;
			appearance19.BackColor2 = System.Drawing.Color.Transparent;
			appearance19.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance19.Image = resources.GetObject("appearance19.Image");
			appearance19.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
			resources.ApplyResources(appearance19, "appearance19");
			appearance19.ForceApplyResources = "FontData|";
			this.ultraButtonCable.Appearance = appearance19;
			this.ultraButtonCable.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonCable.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance20.BorderColor = System.Drawing.Color.Transparent;
			appearance20.Image = resources.GetObject("appearance20.Image");
			resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
			resources.ApplyResources(appearance20, "appearance20");
			appearance20.ForceApplyResources = "FontData|";
			this.ultraButtonCable.HotTrackAppearance = appearance20;
			this.ultraButtonCable.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonCable, "ultraButtonCable");
			this.ultraButtonCable.Name = "ultraButtonCable";
			appearance21.BorderColor = System.Drawing.Color.Transparent;
			appearance21.Image = resources.GetObject("appearance21.Image");
			resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
			resources.ApplyResources(appearance21, "appearance21");
			appearance21.ForceApplyResources = "FontData|";
			this.ultraButtonCable.PressedAppearance = appearance21;
			this.ultraButtonCable.ShowFocusRect = false;
			this.ultraButtonCable.ShowOutline = false;
			this.ultraButtonCable.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonCable, resources.GetString("ultraButtonCable.ToolTip"));
			this.ultraButtonCable.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonCable.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonEconomy
			// 
			appearance22.BackColor = System.Drawing.Color.Transparent;
			appearance22.BackColor2 = System.Drawing.Color.Transparent;
			appearance22.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance22.Image = resources.GetObject("appearance22.Image");
			appearance22.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
			resources.ApplyResources(appearance22, "appearance22");
			appearance22.ForceApplyResources = "FontData|";
			this.ultraButtonEconomy.Appearance = appearance22;
			this.ultraButtonEconomy.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonEconomy.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance23.BorderColor = System.Drawing.Color.Transparent;
			appearance23.Image = resources.GetObject("appearance23.Image");
			resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
			resources.ApplyResources(appearance23, "appearance23");
			appearance23.ForceApplyResources = "FontData|";
			this.ultraButtonEconomy.HotTrackAppearance = appearance23;
			this.ultraButtonEconomy.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonEconomy, "ultraButtonEconomy");
			this.ultraButtonEconomy.Name = "ultraButtonEconomy";
			appearance24.BorderColor = System.Drawing.Color.Transparent;
			appearance24.Image = resources.GetObject("appearance24.Image");
			resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
			resources.ApplyResources(appearance24, "appearance24");
			appearance24.ForceApplyResources = "FontData|";
			this.ultraButtonEconomy.PressedAppearance = appearance24;
			this.ultraButtonEconomy.ShowFocusRect = false;
			this.ultraButtonEconomy.ShowOutline = false;
			this.ultraButtonEconomy.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonEconomy, resources.GetString("ultraButtonEconomy.ToolTip"));
			this.ultraButtonEconomy.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonEconomy.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonSimulation
			// 
			appearance25.BackColor = System.Drawing.Color.Transparent;
			appearance25.BackColor2 = System.Drawing.Color.Transparent;
			appearance25.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance25.Image = resources.GetObject("appearance25.Image");
			appearance25.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
			resources.ApplyResources(appearance25, "appearance25");
			appearance25.ForceApplyResources = "FontData|";
			this.ultraButtonSimulation.Appearance = appearance25;
			this.ultraButtonSimulation.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonSimulation.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance26.BorderColor = System.Drawing.Color.Transparent;
			appearance26.Image = resources.GetObject("appearance26.Image");
			resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
			resources.ApplyResources(appearance26, "appearance26");
			appearance26.ForceApplyResources = "FontData|";
			this.ultraButtonSimulation.HotTrackAppearance = appearance26;
			this.ultraButtonSimulation.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonSimulation, "ultraButtonSimulation");
			this.ultraButtonSimulation.Name = "ultraButtonSimulation";
			appearance27.BorderColor = System.Drawing.Color.Transparent;
			appearance27.Image = resources.GetObject("appearance27.Image");
			resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
			resources.ApplyResources(appearance27, "appearance27");
			appearance27.ForceApplyResources = "FontData|";
			this.ultraButtonSimulation.PressedAppearance = appearance27;
			this.ultraButtonSimulation.ShowFocusRect = false;
			this.ultraButtonSimulation.ShowOutline = false;
			this.ultraButtonSimulation.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonSimulation, resources.GetString("ultraButtonSimulation.ToolTip"));
			this.ultraButtonSimulation.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonSimulation.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonEconomyNA
			// 
			appearance28.BackColor = System.Drawing.Color.Transparent;
			appearance28.BackColor2 = System.Drawing.Color.Transparent;
			appearance28.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance28.Image = resources.GetObject("appearance28.Image");
			appearance28.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
			resources.ApplyResources(appearance28, "appearance28");
			appearance28.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyNA.Appearance = appearance28;
			this.ultraButtonEconomyNA.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonEconomyNA.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance29.BorderColor = System.Drawing.Color.Transparent;
			appearance29.Image = resources.GetObject("appearance29.Image");
			resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
			resources.ApplyResources(appearance29, "appearance29");
			appearance29.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyNA.HotTrackAppearance = appearance29;
			this.ultraButtonEconomyNA.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonEconomyNA, "ultraButtonEconomyNA");
			this.ultraButtonEconomyNA.Name = "ultraButtonEconomyNA";
			appearance30.BorderColor = System.Drawing.Color.Transparent;
			appearance30.Image = resources.GetObject("appearance30.Image");
			resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
			resources.ApplyResources(appearance30, "appearance30");
			appearance30.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyNA.PressedAppearance = appearance30;
			this.ultraButtonEconomyNA.ShowFocusRect = false;
			this.ultraButtonEconomyNA.ShowOutline = false;
			this.ultraButtonEconomyNA.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonEconomyNA, resources.GetString("ultraButtonEconomyNA.ToolTip"));
			this.ultraButtonEconomyNA.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonEconomyNA.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonResults
			// 
			appearance31.BackColor = System.Drawing.Color.Transparent;
			appearance31.BackColor2 = System.Drawing.Color.Transparent;
			appearance31.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance31.Image = resources.GetObject("appearance31.Image");
			appearance31.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
			resources.ApplyResources(appearance31, "appearance31");
			appearance31.ForceApplyResources = "FontData|";
			this.ultraButtonResults.Appearance = appearance31;
			this.ultraButtonResults.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonResults.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance32.BorderColor = System.Drawing.Color.Transparent;
			appearance32.Image = resources.GetObject("appearance32.Image");
			resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
			resources.ApplyResources(appearance32, "appearance32");
			appearance32.ForceApplyResources = "FontData|";
			this.ultraButtonResults.HotTrackAppearance = appearance32;
			this.ultraButtonResults.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonResults, "ultraButtonResults");
			this.ultraButtonResults.Name = "ultraButtonResults";
			appearance33.BorderColor = System.Drawing.Color.Transparent;
			appearance33.Image = resources.GetObject("appearance33.Image");
			resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
			resources.ApplyResources(appearance33, "appearance33");
			appearance33.ForceApplyResources = "FontData|";
			this.ultraButtonResults.PressedAppearance = appearance33;
			this.ultraButtonResults.ShowFocusRect = false;
			this.ultraButtonResults.ShowOutline = false;
			this.ultraButtonResults.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonResults, resources.GetString("ultraButtonResults.ToolTip"));
			this.ultraButtonResults.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonResults.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonVerbrauchOffGrid
			// 
			this.ultraButtonVerbrauchOffGrid.AcceptsFocus = false;
			appearance34.BackColor = System.Drawing.Color.Transparent;
			appearance34.BackColor2 = System.Drawing.Color.Transparent;
			appearance34.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance34.Image = resources.GetObject("appearance34.Image");
			appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
			resources.ApplyResources(appearance34, "appearance34");
			appearance34.ForceApplyResources = "FontData|";
			this.ultraButtonVerbrauchOffGrid.Appearance = appearance34;
			this.ultraButtonVerbrauchOffGrid.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonVerbrauchOffGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance35.BorderColor = System.Drawing.Color.Transparent;
			appearance35.Image = resources.GetObject("appearance35.Image");
			resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
			resources.ApplyResources(appearance35, "appearance35");
			appearance35.ForceApplyResources = "FontData|";
			this.ultraButtonVerbrauchOffGrid.HotTrackAppearance = appearance35;
			this.ultraButtonVerbrauchOffGrid.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonVerbrauchOffGrid, "ultraButtonVerbrauchOffGrid");
			this.ultraButtonVerbrauchOffGrid.Name = "ultraButtonVerbrauchOffGrid";
			appearance36.BorderColor = System.Drawing.Color.Transparent;
			appearance36.Image = resources.GetObject("appearance36.Image");
			resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
			resources.ApplyResources(appearance36, "appearance36");
			appearance36.ForceApplyResources = "FontData|";
			this.ultraButtonVerbrauchOffGrid.PressedAppearance = appearance36;
			this.ultraButtonVerbrauchOffGrid.ShowFocusRect = false;
			this.ultraButtonVerbrauchOffGrid.ShowOutline = false;
			this.ultraButtonVerbrauchOffGrid.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonVerbrauchOffGrid, resources.GetString("ultraButtonVerbrauchOffGrid.ToolTip"));
			this.ultraButtonVerbrauchOffGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonVerbrauchOffGrid.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonZusatzgenerator
			// 
			appearance37.BackColor = System.Drawing.Color.Transparent;
			appearance37.BackColor2 = System.Drawing.Color.Transparent;
			appearance37.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance37.Image = resources.GetObject("appearance37.Image");
			appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
			resources.ApplyResources(appearance37, "appearance37");
			appearance37.ForceApplyResources = "FontData|";
			this.ultraButtonZusatzgenerator.Appearance = appearance37;
			this.ultraButtonZusatzgenerator.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonZusatzgenerator.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance38.BorderColor = System.Drawing.Color.Transparent;
			appearance38.Image = resources.GetObject("appearance38.Image");
			resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
			resources.ApplyResources(appearance38, "appearance38");
			appearance38.ForceApplyResources = "FontData|";
			this.ultraButtonZusatzgenerator.HotTrackAppearance = appearance38;
			this.ultraButtonZusatzgenerator.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonZusatzgenerator, "ultraButtonZusatzgenerator");
			this.ultraButtonZusatzgenerator.Name = "ultraButtonZusatzgenerator";
			appearance39.BorderColor = System.Drawing.Color.Transparent;
			appearance39.Image = resources.GetObject("appearance39.Image");
			resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
			resources.ApplyResources(appearance39, "appearance39");
			appearance39.ForceApplyResources = "FontData|";
			this.ultraButtonZusatzgenerator.PressedAppearance = appearance39;
			this.ultraButtonZusatzgenerator.ShowFocusRect = false;
			this.ultraButtonZusatzgenerator.ShowOutline = false;
			this.ultraButtonZusatzgenerator.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonZusatzgenerator, resources.GetString("ultraButtonZusatzgenerator.ToolTip"));
			this.ultraButtonZusatzgenerator.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonZusatzgenerator.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonClusters
			// 
			appearance40.BackColor = System.Drawing.Color.Transparent;
			appearance40.BackColor2 = System.Drawing.Color.Transparent;
			appearance40.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance40.Image = resources.GetObject("appearance40.Image");
			appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
			resources.ApplyResources(appearance40, "appearance40");
			appearance40.ForceApplyResources = "FontData|";
			this.ultraButtonClusters.Appearance = appearance40;
			this.ultraButtonClusters.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonClusters.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance41.BorderColor = System.Drawing.Color.Transparent;
			appearance41.Image = resources.GetObject("appearance41.Image");
			resources.ApplyResources(appearance41.FontData, "appearance41.FontData");
			resources.ApplyResources(appearance41, "appearance41");
			appearance41.ForceApplyResources = "FontData|";
			this.ultraButtonClusters.HotTrackAppearance = appearance41;
			this.ultraButtonClusters.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonClusters, "ultraButtonClusters");
			this.ultraButtonClusters.Name = "ultraButtonClusters";
			appearance42.BorderColor = System.Drawing.Color.Transparent;
			appearance42.Image = resources.GetObject("appearance42.Image");
			resources.ApplyResources(appearance42.FontData, "appearance42.FontData");
			resources.ApplyResources(appearance42, "appearance42");
			appearance42.ForceApplyResources = "FontData|";
			this.ultraButtonClusters.PressedAppearance = appearance42;
			this.ultraButtonClusters.ShowFocusRect = false;
			this.ultraButtonClusters.ShowOutline = false;
			this.ultraButtonClusters.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonClusters, resources.GetString("ultraButtonClusters.ToolTip"));
			this.ultraButtonClusters.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonClusters.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonSimulationOffGrid
			// 
			appearance43.BackColor = System.Drawing.Color.Transparent;
			appearance43.BackColor2 = System.Drawing.Color.Transparent;
			appearance43.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance43.Image = resources.GetObject("appearance43.Image");
			appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
			resources.ApplyResources(appearance43, "appearance43");
			appearance43.ForceApplyResources = "FontData|";
			this.ultraButtonSimulationOffGrid.Appearance = appearance43;
			this.ultraButtonSimulationOffGrid.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonSimulationOffGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance44.BorderColor = System.Drawing.Color.Transparent;
			appearance44.Image = resources.GetObject("appearance44.Image");
			resources.ApplyResources(appearance44.FontData, "appearance44.FontData");
			resources.ApplyResources(appearance44, "appearance44");
			appearance44.ForceApplyResources = "FontData|";
			this.ultraButtonSimulationOffGrid.HotTrackAppearance = appearance44;
			this.ultraButtonSimulationOffGrid.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonSimulationOffGrid, "ultraButtonSimulationOffGrid");
			this.ultraButtonSimulationOffGrid.Name = "ultraButtonSimulationOffGrid";
			appearance45.BorderColor = System.Drawing.Color.Transparent;
			appearance45.Image = resources.GetObject("appearance45.Image");
			resources.ApplyResources(appearance45.FontData, "appearance45.FontData");
			resources.ApplyResources(appearance45, "appearance45");
			appearance45.ForceApplyResources = "FontData|";
			this.ultraButtonSimulationOffGrid.PressedAppearance = appearance45;
			this.ultraButtonSimulationOffGrid.ShowFocusRect = false;
			this.ultraButtonSimulationOffGrid.ShowOutline = false;
			this.ultraButtonSimulationOffGrid.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonSimulationOffGrid, resources.GetString("ultraButtonSimulationOffGrid.ToolTip"));
			this.ultraButtonSimulationOffGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonSimulationOffGrid.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// ultraButtonEconomyOffGrid
			// 
			appearance46.BackColor = System.Drawing.Color.Transparent;
			appearance46.BackColor2 = System.Drawing.Color.Transparent;
			appearance46.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance46.Image = resources.GetObject("appearance46.Image");
			appearance46.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance46.FontData, "appearance46.FontData");
			resources.ApplyResources(appearance46, "appearance46");
			appearance46.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyOffGrid.Appearance = appearance46;
			this.ultraButtonEconomyOffGrid.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.ultraButtonEconomyOffGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance47.BorderColor = System.Drawing.Color.Transparent;
			appearance47.Image = resources.GetObject("appearance47.Image");
			resources.ApplyResources(appearance47.FontData, "appearance47.FontData");
			resources.ApplyResources(appearance47, "appearance47");
			appearance47.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyOffGrid.HotTrackAppearance = appearance47;
			this.ultraButtonEconomyOffGrid.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.ultraButtonEconomyOffGrid, "ultraButtonEconomyOffGrid");
			this.ultraButtonEconomyOffGrid.Name = "ultraButtonEconomyOffGrid";
			appearance48.BorderColor = System.Drawing.Color.Transparent;
			appearance48.Image = resources.GetObject("appearance48.Image");
			resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
			resources.ApplyResources(appearance48, "appearance48");
			appearance48.ForceApplyResources = "FontData|";
			this.ultraButtonEconomyOffGrid.PressedAppearance = appearance48;
			this.ultraButtonEconomyOffGrid.ShowFocusRect = false;
			this.ultraButtonEconomyOffGrid.ShowOutline = false;
			this.ultraButtonEconomyOffGrid.Tag = "";
			this.toolTip1.SetToolTip(this.ultraButtonEconomyOffGrid, resources.GetString("ultraButtonEconomyOffGrid.ToolTip"));
			this.ultraButtonEconomyOffGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButtonEconomyOffGrid.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// btnWelcomePicture
			// 
			appearance49.BackColor = System.Drawing.Color.Transparent;
			appearance49.BackColor2 = System.Drawing.Color.Transparent;
			appearance49.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
			appearance49.Image = Images.start;
			appearance49.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
			resources.ApplyResources(appearance49, "appearance49");
			appearance49.ForceApplyResources = "FontData|";
			this.btnWelcomePicture.Appearance = appearance49;
			this.btnWelcomePicture.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnWelcomePicture.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance50.BorderColor = System.Drawing.Color.Transparent;
			appearance50.Image = resources.GetObject("appearance50.Image");
			resources.ApplyResources(appearance50.FontData, "appearance50.FontData");
			resources.ApplyResources(appearance50, "appearance50");
			appearance50.ForceApplyResources = "FontData|";
			this.btnWelcomePicture.HotTrackAppearance = appearance50;
			this.btnWelcomePicture.ImageSize = new System.Drawing.Size(41, 41);
			resources.ApplyResources(this.btnWelcomePicture, "btnWelcomePicture");
			this.btnWelcomePicture.Name = "btnWelcomePicture";
			appearance51.BorderColor = System.Drawing.Color.Transparent;
			appearance51.Image = resources.GetObject("appearance51.Image");
			resources.ApplyResources(appearance51.FontData, "appearance51.FontData");
			resources.ApplyResources(appearance51, "appearance51");
			appearance51.ForceApplyResources = "FontData|";
			this.btnWelcomePicture.PressedAppearance = appearance51;
			this.btnWelcomePicture.ShowFocusRect = false;
			this.btnWelcomePicture.ShowOutline = false;
			this.btnWelcomePicture.Tag = "";
			this.toolTip1.SetToolTip(this.btnWelcomePicture, resources.GetString("btnWelcomePicture.ToolTip"));
			this.btnWelcomePicture.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnWelcomePicture.Click += new System.EventHandler(this.ActivatePageClick);
			// 
			// pictureBoxCompany
			// 
			resources.ApplyResources(this.pictureBoxCompany, "pictureBoxCompany");
			this.pictureBoxCompany.Name = "pictureBoxCompany";
			this.pictureBoxCompany.TabStop = false;
			// 
			// ucBtnPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ultraButtonEconomyOffGrid);
			this.Controls.Add(this.ultraButtonSimulationOffGrid);
			this.Controls.Add(this.ultraButtonClusters);
			this.Controls.Add(this.ultraButtonZusatzgenerator);
			this.Controls.Add(this.ultraButtonVerbrauchOffGrid);
			this.Controls.Add(this.ultraButtonResults);
			this.Controls.Add(this.ultraButtonEconomyNA);
			this.Controls.Add(this.ultraButtonSimulation);
			this.Controls.Add(this.ultraButtonEconomy);
			this.Controls.Add(this.ultraButtonCable);
			this.Controls.Add(this.ultraButtonPVSystemConfiguration);
			this.Controls.Add(this.ultraButtonPVModule);
			this.Controls.Add(this.ultraButtonProjectData);
			this.Controls.Add(this.btnWelcomePicture);
			this.Controls.Add(this.btnWelcome);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.pictureBoxCompany);
			this.DoubleBuffered = true;
			this.Name = "ucBtnPanel";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompany)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
