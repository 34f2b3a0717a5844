/*
 * Starts the application: it lets only one instance run by holding a named mutex, then loads the
 * basic settings into BscSet. If loading fails, the user may recreate the settings through
 * SettingForm. Once the settings are usable, it loads the ledger data into PersonalDataList and
 * makes sure the data folders exist. It then shows either the password login or a first-run
 * setting form, and opens MainForm only when that dialog returns OK. The public static fields stay
 * readable by the rest of the program for its whole run.
 */
using System;
using System.Windows.Forms;
using System.IO;

using CommonControl;
using FileIOControl;

namespace PersonalNoManager
{
    static class Program
    {
        //個人番号管理台帳情報
        public static PersonalNoDataInfo PersonalDataList = null;

        public static string loginUserID = null;

        //基本設定情報
        public static BasicSettings BscSet = new BasicSettings();

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool mainStatus = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form settingForm = null;

            //多重起動防止（Mutexで実装）
            System.Threading.Mutex myMut = new System.Threading.Mutex(false, "PersonalNoManagerMutex");
            // A timeout of 0 makes WaitOne return at once; if another process already holds the
            // mutex, this instance exits silently without touching any files.
            if (!myMut.WaitOne(0, false))
            {
                return;
            }

            //設定情報ファイルの読込み
            if (!ClassCommon.GetSettingValue(ref BscSet))
            {
                //設定情報ファイルの読込み失敗の場合
                DialogResult dialogResult = MessageBox.Show("設定ファイルの読込みに失敗しました。\n\n"
                                         + "【原因】\n　設定ファイルが壊れている可能性があります。\n\n"
                                         + "【対応】\n　再度設定することで、続行は可能です。\n　※再度設定をする場合は、必ず事務取扱責任者が行ってください。\n"
                                         + "再度設定を行いますか？", "注意",
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                         MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    settingForm = new SettingForm();
                    if (settingForm.ShowDialog() == DialogResult.OK)
                    {
                        //ログイン画面を開く
                        mainStatus = true;
                    }
                }
            }
            else
            {
                //ログイン画面を開く
                mainStatus = true;
            }


            // This point is reached only if the settings loaded, or if the user chose to redo them
            // and the setting form returned OK.
            if (mainStatus == true)
            {
                //個人番号管理台帳iniファイルの読込み
                PersonalDataList = ClassCommon.GetPersonalNoManagerDataValue();
                //Dataファオルの作成（設定値の設定など）
                MakeDataFolder();

                // Whether the settings file exists on disk decides between the two forms: when it
                // exists, the user logs in with a password, and when it does not, this is treated
                // as a first run that needs the administrator to register.
                if (File.Exists(ClassCommon.GetSettingFileName()))
                //設定ファイルが存在する場合
                {
                    //パスワードログイン画面
                    settingForm = new PasswordForm();
                }
                else
                {
                    MessageBox.Show("PersonalNoManagerをご利用頂き、有難う御座います。\n\nご使用前に、ログインに必要な\n"
                        + "『個人番号の管理者』\n"
                        + "に関する情報の登録をお願い致します。\n\n"
                        + "[OK]ボタンを押下すると設定画面が表示されます。\n");
                    settingForm = new SettingForm();
                }

                // Any result other than OK, such as closing the dialog, cancels startup, so
                // MainForm never opens.
                if (settingForm.ShowDialog() != DialogResult.OK)
                {
                    mainStatus = false;
                }
                settingForm.Dispose();
            }

            if (mainStatus == true)
            {
                Application.Run(new MainForm());
            }

            // Application.Run blocks until MainForm closes, so the mutex is released only at
            // shutdown.
            myMut.ReleaseMutex();
        }

        /// <summary>
        /// データフォルダの作成（設定ファイルなど）
        /// </summary>
        private static void MakeDataFolder()
        {
            // The folders for the settings, ledger and log files are all created here;
            // CreateDirectory leaves an existing folder as it is.
            string[] filenames = { ClassCommon.GetSettingFileName(), ClassCommon.GetPersonalNoManagerDataFileName(), ClassCommon.GetPersonalNoLogDataFileName() };

            try
            {
                foreach (string filename in filenames)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filename));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
