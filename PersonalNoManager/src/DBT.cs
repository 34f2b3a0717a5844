using System.Windows.Forms;

namespace PersonalNoManager
{
    /// <summary>
    /// フォーム上のイベントを通知する時の値。
    /// WndProc の中でのメッセージ判定では Enulm は使えないので、enum を使用して、
    /// int を直接使用することがないよう対応。
    /// </summary>
    public enum DBT
    {
        /// <summary>
        /// Values must equal the Win32 WM_DEVICECHANGE wParam codes, since WndProc compares them
        /// directly.
        /// </summary>
        DBT_DEVICEARRIVAL = 0x8000,
        DBT_DEVICEQUERYREMOVE = 0x8001,
        DBT_DEVICEQUERYREMOVEFAILED = 0x8002,
        DBT_DEVICEREMOVEPENDING = 0x8003,
        DBT_DEVICEREMOVECOMPLETE = 0x8004
    }
}
