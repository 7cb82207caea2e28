/*
 * Starts the desktop application. Main hooks both global exception events, allows one running
 * instance per product name through a named mutex, and settles help file, language and
 * registration. It then shows a splash screen while the user database is connected, builds the
 * main window and runs the message loop. CreateMainForm wires the window, button panel, status bar
 * and project status panel to the workflow controller through subject/observer links. Every
 * unhandled exception ends in ReportException, which shows an error dialog, may send a report with
 * the project file attached, and then exits the application.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

using QuareTix.PVexpress.Forms;
using QuareTix.PVSOL;
using QuareTix.TelriLor;
using QuareTix.Common;
using QuareTix.WorkflowManager;
using QuareTix.Interfaces;

using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.PVexpress;

namespace QuareTix.PVexpress.Deklarationen
{
	internal class AdminClass
	{

		/// <summary>
		/// Main calls this after the single-instance check and before it reads the help file and
		/// later settings from ConfigManager.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetConfigValues()
		{
			ConfigManager.Instance.SetIniObj = IniObj.Instance.GetIniObj();
		}

		/// <summary>
		/// Kept in a static field so the mutex stays owned for the whole run; it is disposed only
		/// after the message loop has ended.
		/// </summary>
		private static Mutex mutex;

		/// <summary>
		/// The name ends in the product name, so two products with different names get different
		/// mutexes and do not block each other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetMutexString()
		{			
			string ret = ((decimal)9).ToString("N") + ((char)37).ToString()+((ushort)13);
			ret += ConfigManager.Instance.ProductName;

			return ret;
		}

		/// <summary>
		/// Main calls this once the language is fixed and before the splash screen appears.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void CheckRegistration()
		{

			KSViewLoader VL = new KSViewLoader(ConfigManager.Instance.MoLanguageDomain);

			VL.ShowRegDlg();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void GetAllAssembliesinPvsol()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void GetKClassesinPvsol()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main(string[] args)
		{
			// Both handlers lead to ReportException, which ends the application after the dialog.
			Application.ThreadException += new ThreadExceptionEventHandler(ReportError);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ReportError);
            ConfigManager.Instance.SetAlternativeSettings();

			Sprachliste xx = new Sprachliste(true);
			bool result = false;
			// result is true only when this call created the mutex. False means another process
			// already holds a mutex of that name, so a message is shown and the process exits with
			// code -1.
			mutex = new Mutex(true, GetMutexString(), out result);

			if (!result)
			{
				MessageBox.Show(QuareTix.Properties.Resources.DieAnwendungIstBereitsGestartet);
				Environment.Exit(-1);
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

            Graph3D.Plot3D.PlotHandler.Initialize();

			SetConfigValues();

			// A failure here is only shown to the user; start-up continues.
			try
			{
				PVSOL_DllWrapper.SetHelpFile(new StringBuilder(ConfigManager.Instance.MainHelpFile(),1000));
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			IConstraintManager Constraints = PVDBViewLoader.GetConstraintManager();

            // An empty language means none has been chosen yet. The language dialog is shown if
            // the constraint manager allows that form; otherwise "de-DE" is set directly.
            if (IniObj.Instance.Sprache == "")
			{
				if (Constraints.GuiItemVisible("FormSprachenNeu"))
				{
					SprachenDialog SD = new SprachenDialog();
					SD.ShowDialog();
				}
				else
				{
					Sprachliste XX = new Sprachliste(false);
					XX.SetLanguage("de-DE");
				}
			}

			PVSOL_DllWrapper.SetLanguage();
			// The language is saved before the document check and written back afterwards, so a
			// change made during the check does not survive.
			string spr = IniObj.Instance.Sprache;

			// Missing documents end the process with code -1; no message is shown here.
			if (!ConfigManager.Instance.AllDocumentsExists())
			{
				Environment.Exit(-1);
			}
			IniObj.Instance.Sprache = spr;

			CheckRegistration();

			PersistierungsObj.MeteoDir = ConfigManager.Instance.MeteoFolder();

            FormSplash SplashScreen = new FormSplash();
            SplashScreen.CopyrightInfo = "";
            if(ConfigManager.Instance.CopyRightInSplashVisible)
			{
				// The resource text gets the current year through its format placeholder.
				SplashScreen.CopyrightInfo = string.Format(QuareTix.Properties.Resources.RS_Copyright, DateTime.Today.Year);
			}
            SplashScreen.VersionsnummerRelease = ConfigManager.Instance.ProgrammUVersionRelease;

			// The splash window takes the exact size of the bitmap.
			Bitmap bm = new Bitmap(ConfigManager.Instance.GetSplashImage());
			SplashScreen.Width = bm.Width;
			SplashScreen.Height = bm.Height;
			SplashScreen.DeltaXProz = ConfigManager.Instance.DeltaXProz;
			SplashScreen.DeltaYProz = ConfigManager.Instance.DeltaYProz;

			SplashScreen.Show();
			SplashScreen.SetBitmap(bm, 255);
            
            PVDBViewLoader loader = new PVDBViewLoader();
			try
			{
				System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
				stopwatch.Start();

				// DBVersion must convert to an int. A conversion or connection failure lands in
				// the catch, which shows the error and exits with -1.
				DBVersionChecker vi = new DBVersionChecker();
				vi.Version = Convert.ToInt32(ConfigManager.Instance.DBVersion);

                QuareTix.DB.PV3.EntitiesAdapter.Instance().ConnectToSQLCompactFile(ConfigManager.Instance.GetUserDatabase(), vi);
			}
			catch (Exception e)
			{
				MessageBox.Show(QuareTix.Properties.Resources.RS_Fehler + ": Versionierung" + ": " + e.Message + ": "+ QuareTix.Properties.Resources.RS_MicrosoftSQLServerCompactError + QuareTix.Properties.Resources.RS_DieAnwendungWirdJetztBeendet);
				Environment.Exit(-1);
			}

			// The main form is built while the splash is still visible; the splash is closed only
			// afterwards.
			FormMain formMain = CreateMainForm(Constraints);

			SplashScreen.Close();
			SplashScreen.Dispose();

			if (IniObj.Instance.Update.IsOnceADay)
			{
				loader.UpdateProgramAndDB(true);
			}

			// A first argument that names an existing file is loaded as the project if its file
			// version passes the test. Load errors are ignored, so the defaults loaded in
			// CreateMainForm remain.
			if (args.Length > 0)
			{
				if (System.IO.File.Exists(args[0]))
				{
					try
					{
						if (PersistierungsObj.TestFileVersion(args[0]))
						{
							PersistierungsObj.LoadAll(args[0]);
							ModelClass.Instance.FileName = args[0];
							formMain.SetMainFormText();
						}
					}
					catch (System.Exception)
					{
					}
				}
			}

            // Blocks until the main form closes; the steps after it run only at shutdown.
            Application.Run(formMain);
            PVSOL_DllWrapper.RefreshMeteoFiles(new StringBuilder(ConfigManager.Instance.MeteoFolder(),1000), new StringBuilder(ConfigManager.Instance.GetConfigPath()));
            GetAllAssembliesinPvsol();
            GetKClassesinPvsol();
			ConfigManager.Instance.CleanUp();
			if (mutex != null)
			{
				mutex.Dispose();
			}
		}

		/// <summary>
		/// The main window with its pages, page buttons, status bar and project status, joined to
		/// the workflow as the start joins them, on the first page of the view XML.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static FormMain CreateMainForm(IConstraintManager Constraints)
		{
			// Must be set before viewList[0] is read at the end of this method.
			ViewItemClass.Instance().XmlFile = ConfigManager.Instance.ConfigFile;
			ISimulationController SimulationController = new SimulationController();
			WorkflowControllerClass TemporaryView = new WorkflowControllerClass(SimulationController);

			FormMain formMain = new FormMain(Constraints);
			ucBtnPanel BtnPanel = new ucBtnPanel();
            ucStatusBar USB = new ucStatusBar();

            IStatusReporter sr = new StatusReporter(Constraints);
            FehlerController.Instance.Subject.AddDependent(USB.observer);

			// The default values are loaded before the status panel is created.
			PersistierungsObj.LoadAll(ConfigManager.Instance.UserDefaultValues);

			StatusPanel Projektstatus = new StatusPanel(sr);

            // The links run both ways: the status bar, button panel and main form each notify the
            // workflow controller and each receive its notifications.
            USB.subject.AddDependent(TemporaryView.observer);
            TemporaryView.subject.AddDependent(USB.observer);
            USB.subject.AddDependent(FehlerController.Instance.observer);

			BtnPanel.subject.AddDependent(TemporaryView.observer);
			BtnPanel.subject.AddDependent(formMain.observer);
			TemporaryView.subject.AddDependent(formMain.observer);
			TemporaryView.subject.AddDependent(BtnPanel.observer);
			formMain.subject.AddDependent(TemporaryView.observer);

			formMain.StatusObserver = Projektstatus.StatusInterface;
			Projektstatus.subject.AddDependent(formMain.observer);

            formMain.PnNavigation.Controls.Add(BtnPanel);
            formMain.PnStatusBar.Controls.Add(USB);
			formMain.Pa_Projektstatus.Controls.Add(Projektstatus);

			BtnPanel.Dock = DockStyle.Fill;
			USB.Dock = DockStyle.Fill;
			Projektstatus.Dock = DockStyle.Fill;

			// EnableFeatures runs before and after the first page is selected. That selection
			// raises BtnPanel_Changed with the first view's identifier, so the view list must not
			// be empty.
			TemporaryView.EnableFeatures();

			BtnPanel.subject.Changed("BtnPanel_Changed",ViewItemClass.Instance().viewList[0].Identifier);

			TemporaryView.EnableFeatures();

			return formMain;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReportError(object sender, UnhandledExceptionEventArgs e)
		{
			// The as-cast yields null when the thrown object is not an Exception.
			ReportException(e.ExceptionObject as Exception, ((char)11617).ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReportError(object sender, ThreadExceptionEventArgs e)
		{
			ReportException(e.Exception, ((char)11717).ToString());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static void ReportException(Exception e, string context)
		{
			VES_Mantis mantis = new VES_Mantis(e, context);

		    FormError FE = new FormError();
			FE.ExceptionText = e.Message;
			FE.ExceptionReport = mantis.Description;
			FE.ShowDialog();

			// The description is rebuilt only when the user chooses to send. It becomes a header
			// with the application name and language, then the original report, then any extra
			// text and e-mail, each followed by blank lines.
			if (FE.Send)
			{
				string strDesc = mantis.Description;
                mantis.Description = ((char)10).ToString() + ((char)10)+ ((ushort)1)+((char)37).ToString() + ((char)37).ToString() + ConfigManager.Instance.GetApplicationNameLongWithDemoInfo()  + ((char)10) + ((char)10);
                mantis.Description = mantis.Description + ((short)4)+((uint)30).ToString() + IniObj.Instance.Sprache + ((char)10) + ((char)10);
				mantis.Description = mantis.Description + strDesc;
				if (FE.ExtraText != null)
				{
                    mantis.Description = mantis.Description + ((char)10) + ((char)10) + ((sbyte)27)+((uint)36).ToString()+ FE.ExtraText + ((char)10) + ((char)10);
				}
				if (FE.EMail != null)
				{
                    mantis.Description = mantis.Description + ((int)11).ToString() + ((short)13).ToString() + ((char)26).ToString() + FE.EMail + ((char)10) + ((char)10);
				}
				string result = mantis.ReportIssue();
				// The open project file is attached, or the default values file when no project
				// name is set. The value returned by ReportIssue goes with the attachment.
				if (FE.IncludeProject)
				{
					string studyFile;
					if ((ModelClass.Instance.FileName == null) || (ModelClass.Instance.FileName == ""))
						studyFile = ConfigManager.Instance.DefaultValues;
					else
						studyFile = ModelClass.Instance.FileName;

					mantis.AddAttachment(studyFile, result);
				}
			}
            // Reached whether or not a report was sent, so every reported exception ends the
            // application.
            Application.Exit();
		}
	}
}
