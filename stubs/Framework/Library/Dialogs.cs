// Stand-in for the DTM framework (DRAVEVIO.DTM500.Library): dialogs. Dlg (process-wide singleton) shows
// message boxes and the save-file dialog through WinForms; DlgHelp shows which help file and topic would open.
// Test hooks (null by default, only tests set them): Dlg.Answer answers message boxes instead of the user,
// Dlg.SaveFileName answers the save dialog ("" = Cancel). Dlg.Messages records every text shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class Dlg : IDlg
    {
        private static readonly Dlg _instance = new Dlg();
        private readonly SaveDialog _comDlg = new SaveDialog();

        /// <summary>When set, message boxes return its answer for the text instead of showing.</summary>
        public static Func<string, DialogResult> Answer;

        /// <summary>When set, the save dialog returns this file name ("" = Cancel) instead of showing.</summary>
        public static string SaveFileName;

        /// <summary>Every text shown in a message box, error box or help stand-in.</summary>
        public static readonly List<string> Messages = new List<string>();

        private Dlg()
        {
        }

        public static IDlg GetInstance
        {
            get { return _instance; }
        }

        public IAppletItemManager AppletItemMngRef { get; set; }

        public ICComDlg ComDlg
        {
            get { return _comDlg; }
        }

        /// <summary>The folder the DTM is installed in (ends with a separator); the help file name is relative to it.</summary>
        public string GetInstallationRoot
        {
            get
            {
                string data = Dtm.Current != null ? Dtm.Current.DataFolder : Dtm.DefaultDataFolder;
                return Path.GetDirectoryName(Path.GetFullPath(data).TrimEnd(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
            }
        }

        public void CleanUp()
        {
            AppletItemMngRef = null;
        }

        public void DTGErrorMsg(string caption, SeverityLevel severity, string message)
        {
            Show(message, caption, MessageBoxButtons.OK,
                severity == SeverityLevel.svrSevWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, int helpContext = 0, bool topMost = false, string keyword = "")
        {
            return Show(text, caption, buttons, icon, defaultButton);
        }

        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            lock (Messages)
                Messages.Add(text);
            Func<string, DialogResult> answer = Answer;
            if (answer != null)
                return answer(text);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        private class SaveDialog : ICComDlg
        {
            public bool AddExtension { get; set; }
            public string DefaultExt { get; set; }
            public string FileName { get; set; }
            public string Filter { get; set; }
            public string Title { get; set; }

            public int ShowSaveFileDialog()
            {
                if (SaveFileName != null)
                {
                    if (SaveFileName.Length == 0)
                        return (int)DialogResult.Cancel;
                    FileName = SaveFileName;
                    return (int)DialogResult.OK;
                }
                using (var dialog = new SaveFileDialog { AddExtension = AddExtension, DefaultExt = DefaultExt, Filter = Filter, Title = Title, FileName = FileName })
                {
                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.OK)
                        FileName = dialog.FileName;
                    return (int)result;
                }
            }
        }
    }

    public class DlgHelp : IDlgHelp
    {
        /// <summary>Plain stand-in for the help viewer: names the help file, topic and language.</summary>
        public void ShowHelp(Control parent, int countryCode, string helpFile)
        {
            var contextHelp = parent as IContextHelp;
            string topic = contextHelp != null ? contextHelp.ContextHelpID.ToString(System.Globalization.CultureInfo.InvariantCulture) : "-";
            Dlg.Show("Help file: " + helpFile + "\nTopic: " + topic + "\nLanguage: " + countryCode, "Help",
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
    }
}
