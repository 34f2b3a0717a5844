namespace PersonalNoManager.Properties
{
    /// <summary>
    /// ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PersonalNoManager.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap allow
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("allow"); }
        }

        internal static System.Drawing.Bitmap 右矢印図形_PDF出力_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("右矢印図形_PDF出力_"); }
        }
    }
}
