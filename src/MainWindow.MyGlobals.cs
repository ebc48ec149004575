namespace Config_SCCMTSPSI
{
    public partial class MainWindow
    {
        /// <summary>
        /// Holds the text of the open configuration XML; loadXML copies it when created.
        /// </summary>
        public static class MyGlobals
        {
            public static string xmlconfiguration;
        }
    }
}
