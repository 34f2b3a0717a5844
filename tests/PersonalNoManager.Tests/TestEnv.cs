/*
 * Gives tests an isolated environment and reflection helpers for driving WinForms screens. The
 * static constructor points XDG_CONFIG_HOME at a fresh temp folder and windir at a stubs font
 * folder. It also saves any existing setting file and restores or deletes it when the app domain
 * unloads. Reset installs default settings and an empty ledger and recreates the log data folder.
 * Ctl, Call and Click reach private fields and handlers, and Answer runs an action while a timer
 * closes message boxes and collects their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FileIOControl;
using PersonalNoManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PersonalNoManager.Tests
{
    /// <summary>
    /// テスト用の環境（台帳・ログは一時フォルダ、設定ファイルは退避して戻す）と画面操作の補助
    /// </summary>
    public static class TestEnv
    {
        /// <summary>
        /// A new GUID per run keeps each run's temp folder separate from earlier ones.
        /// </summary>
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "pnm-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null when no setting file existed, which tells the unload handler to delete the
        /// file instead of rewriting it.
        /// </summary>
        private static readonly string settingBackup;

        static TestEnv()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            // PDFに日本語を出力する時のフォント（stubs/windir）
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one parent at a time from the test binaries until an ancestor holding a
            // stubs folder is found.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            Environment.SetEnvironmentVariable("windir", Path.Combine(root, "stubs", "windir"));
            string setting = ClassCommon.GetSettingFileName();
            if (File.Exists(setting))
            {
                settingBackup = File.ReadAllText(setting);
            }
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                if (settingBackup != null) File.WriteAllText(setting, settingBackup);
                else File.Delete(setting);
            };
        }

        /// <summary>
        /// 初期設定の事務取扱責任者（パスワード #Admin）でログインし、台帳とログを空にする
        /// </summary>
        public static void Reset()
        {
            Program.BscSet = ClassCommon.GetSettingInitValue();
            Program.BscSet.MainUser = "Admin";
            Program.BscSet.MainPwd = "#Admin";
            Program.PersonalDataList = new PersonalNoDataInfo { Detail = new List<PersonalNoDetailInfo>() };
            Program.loginUserID = Program.BscSet.MainID;
            // The log data file's folder is treated as the data folder, so deleting it recursively
            // clears ledger and logs left by earlier tests.
            string dataDir = Path.GetDirectoryName(ClassCommon.GetPersonalNoLogDataFileName());
            if (Directory.Exists(dataDir))
            {
                Directory.Delete(dataDir, true);
            }
            Directory.CreateDirectory(dataDir);
            ClassCommon.SetClsLogCtlInitValue();
        }

        public static T Ctl<T>(object form, string name)
        {
            // Designer controls are private instance fields, so name must match the field exactly,
            // and the cast fails if T is not its type.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(object obj, string method, params object[] args)
        {
            return obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        public static void Click(object form, string handler)
        {
            // Handlers take (sender, EventArgs), so this passes a null sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// action の間に表示されたメッセージボックスに reply の答え（既定はOK、Yes/NoではNo扱い）で応え、その本文を返す
        /// </summary>
        public static List<string> Answer(Action action, Func<string, DialogResult> reply = null)
        {
            List<string> texts = new List<string>();
            // A WinForms timer ticks on the UI thread, so it still fires every 50 ms inside the
            // modal message box's loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because Close changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        texts.Add(text);
                        f.DialogResult = reply == null ? DialogResult.OK : reply(text);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The finally block stops the timer even when action throws, so it never outlives
                // the call.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
