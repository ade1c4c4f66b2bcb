/*
 * Declares the fields of the nested App struct. It groups one sub-struct per area (desk, database,
 * paths, media, study, defaults, today, schedule, trial) with the current mode, startup flags, a
 * string argument queue and a list of recent-file integers.
 */
using DevComponents.DotNetBar;
namespace StudyProf_3._0
{

	public partial class frmMain
	{
		public partial struct App
		{
			/// <summary>
			/// The event handlers read this as MyApp.currentMode to route zoom, keys and buttons to
			/// desk or study code.
			/// </summary>
			public frmMain.appModes currentMode;
			public frmMain.App.DeskStruct Desk;
			public frmMain.App.DatabaseStruct Database;
			public frmMain.App.PathsStruct Paths;
			public frmMain.App.MediaArchiveStruct Media;
			public frmMain.App.StudyStruct Study;
			public frmMain.App.DefaultsStruct Defaults;
			public frmMain.App.TodayStruct Today;
			public frmMain.App.ScheduleStruct Schedule;
			public frmMain.App.TrialStruct Trial;
			public bool Loaded;
			public System.Collections.Generic.Queue<string> ArgumentQueue;
			public bool ArgumentQueueBeingProcessed;
			public System.Collections.Generic.List<int> RecentFilesList;
			internal bool FirstRun;
			internal CharMapper CharMapper;
			internal frmMain.App.PromptDefaults PromptSessionDefaults;
		}
	}
} // Namespace
