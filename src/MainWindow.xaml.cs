/*
 * Lets the user pick a configuration file and shows what it holds. openButton_Click reads the
 * chosen file's text into the shared MyGlobals.xmlconfiguration and then builds a loadXML, which
 * takes its copy of that text when it is constructed, so the order of those two steps matters.
 * fill then rebuilds the settings panel with one label-and-TextBox row per string setting, and
 * points the four grids at lists built from loadXML's list getters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Config_SCCMTSPSI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Creates the elements declared in the XAML, including settingsPanel and the four
            // grids that fill writes to, so it has to run before any handler can fire.
            InitializeComponent();
        }

        private void openButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The text before the bar is what the dialog shows; the pattern after it lets both
            // .config and .xml files appear under that single entry.
            dialog.Filter = "Configuration files (*.config;*.xml)|*.config;*.xml";
            // ShowDialog returns a nullable bool, so comparing with true treats both cancel
            // (false) and null as no choice, and the current display stays as it is.
            if (dialog.ShowDialog(this) == true)
            {
                // The whole file is read as text at once, and it must be stored before loadXML is
                // constructed on the next line; a loadXML built earlier would still hold the
                // previous file's text.
                MyGlobals.xmlconfiguration = File.ReadAllText(dialog.FileName);
                // A fresh loadXML is made for each open, so the rows and grids always reflect the
                // file just read.
                fill(new loadXML());
            }
        }

        /// <summary>
        /// Shows every setting as a labelled TextBox, labelled with the XML element it is read from,
        /// and the four lists.
        /// </summary>
        void fill(loadXML lx)
        {
            // Each pair is the element name shown as the label and the value read from it; label
            // and getter names do not always match, for example contenttransferlocation comes from
            // gettscontenttransferlocation and usmtusbidentifier from getusbidentifier. The 62
            // entries match the 62 public string methods the tests count on loadXML, so a missing
            // element shows that getter's fallback, such as 25 for smtpserverport.
            List<Tuple<string, string>> settings = new List<Tuple<string, string>>
            {
                Tuple.Create("voluefirecovery", lx.getvoluefirecovery()),
                Tuple.Create("volnonuefirecovery", lx.getvolnonuefirecovery()),
                Tuple.Create("voluefiefi", lx.getvoluefiefi()),
                Tuple.Create("voluefimsr", lx.getvoluefimsr()),
                Tuple.Create("volnonuefipri", lx.getvolnonuefipri()),
                Tuple.Create("dohwwlcheck", lx.getdohwwlcheck()),
                Tuple.Create("freesponsoredlicensetokenidentifier", lx.getfreesponsoredlicensetokenidentifier()),
                Tuple.Create("proxyserverusername", lx.getproxyserverusername()),
                Tuple.Create("proxyserverpassword", lx.getproxyserverpassword()),
                Tuple.Create("proxyserverdomain", lx.getproxyserverdomain()),
                Tuple.Create("mbamserveraddress", lx.getmbamserveraddress()),
                Tuple.Create("proxyserveraddress", lx.getproxyserveraddress()),
                Tuple.Create("devicestagingou", lx.getdevicestagingou()),
                Tuple.Create("allowfreetoken", lx.getallowfreetoken()),
                Tuple.Create("allowdepcomp", lx.getallowdepcomp()),
                Tuple.Create("sccmtspsirealmkey", lx.getsccmtspsirealmkey()),
                Tuple.Create("osvolumelabel", lx.getosvolumelabel()),
                Tuple.Create("contenttransferlocation", lx.gettscontenttransferlocation()),
                Tuple.Create("logginglocation", lx.gettslogginglocation()),
                Tuple.Create("doassetconflictcheck", lx.doassetconflictcheck()),
                Tuple.Create("bitlockerwaitfordecrypt", lx.bitlockerwaitfordecrypt()),
                Tuple.Create("notifyadminoflogins", lx.notifyadminoflogins()),
                Tuple.Create("notifyoperatoroftheirlogin", lx.notifyoperatoroftheirlogin()),
                Tuple.Create("notifyadminonfailure", lx.notifyadminonfailure()),
                Tuple.Create("notifyoperatoronfailure", lx.notifyoperatoronfailure()),
                Tuple.Create("notifyadminonsuccess", lx.notifyadminonsuccess()),
                Tuple.Create("notifyoperatoronsuccess", lx.notifyoperatoronsuccess()),
                Tuple.Create("notifyadminbuildreport", lx.notifyadminbuildreport()),
                Tuple.Create("notifyoperatorbuildreport", lx.notifyoperatorbuildreport()),
                Tuple.Create("stopwhileaddtocollectionerror", lx.stopwhileaddtocollectionerror()),
                Tuple.Create("stopwhileaddtogrouperror", lx.stopwhileaddtogrouperror()),
                Tuple.Create("docontentavailabilitycheck", lx.docontentavailabilitycheck()),
                Tuple.Create("assetnameautoidentify", lx.doassetnameautoidentify()),
                Tuple.Create("usmtconfigfilename", lx.getUSMTconfigfilename()),
                Tuple.Create("usmtefshandle", lx.getUSMTefshandle()),
                Tuple.Create("usmtefshandleduringhardlink", lx.getusmtefshandleduringhardlink()),
                Tuple.Create("usmtcompressusb", lx.getUSMTCompressUSB()),
                Tuple.Create("usmtcompressnetwork", lx.getUSMTCompressNETWORK()),
                Tuple.Create("smstsdeploymentcollectionid", lx.getSMSTSDeploymentCollectionID()),
                Tuple.Create("smstspreferredadvertid", lx.getSMSTSPreferredAdvertID()),
                Tuple.Create("usmtusbidentifier", lx.getusbidentifier()),
                Tuple.Create("usmtcalculatestorespacefirst", lx.getUSMTCalculateStoreSpaceFirst()),
                Tuple.Create("usmtencryptionalgorithm", lx.getusmtencryptionalgorithm()),
                Tuple.Create("usmtencryptionkey", lx.getusmtencryptionkey()),
                Tuple.Create("usmtnetworkstore", lx.getnetworkusmtstore()),
                Tuple.Create("usmtignorecurruptprofiles", lx.USMTignorecurruptprofiles()),
                Tuple.Create("usmtusermig", lx.usmtusermig()),
                Tuple.Create("usmtdomainmig", lx.usmtdomainmig()),
                Tuple.Create("internalnetworkaccessaccount", lx.internalnetworkaccessaccount()),
                Tuple.Create("internalnetworkaccessaccountpassword", lx.internalnetworkaccessaccountpassword()),
                Tuple.Create("appversion", lx.getappversion()),
                Tuple.Create("assetprefix", lx.getassetprefix()),
                Tuple.Create("assetsuffix", lx.getassetsuffix()),
                Tuple.Create("assetcase", lx.getassetcase()),
                Tuple.Create("notifyadminemail", lx.getnotifyadminemail()),
                Tuple.Create("notifyadminemailpassword", lx.getnotifyadminemailpassword()),
                Tuple.Create("smtpserver", lx.getsmtpserver()),
                Tuple.Create("smtpserverport", lx.getsmtpserverport()),
                Tuple.Create("smtpserverenablessl", lx.getsmtpserverenablessl()),
                Tuple.Create("osdisknumber", lx.getosdisknumber()),
                Tuple.Create("usmtxmls", lx.getUSMTxmls()),
                Tuple.Create("usmtignoreerrorcodes", lx.getUSMTIgnoreErrorCodes())
            };
            // Without clearing, opening a second file would append another 62 rows under the first
            // file's rows.
            settingsPanel.Children.Clear();
            foreach (Tuple<string, string> setting in settings)
            {
                DockPanel row = new DockPanel();
                // The fixed width of 300 keeps every TextBox starting at the same horizontal
                // position, however long the element name is.
                Label label = new Label { Content = setting.Item1, Width = 300 };
                DockPanel.SetDock(label, Dock.Left);
                row.Children.Add(label);
                // Added last, the TextBox takes the remaining width because a DockPanel fills its
                // last child by default; its text is set once from the value read here.
                row.Children.Add(new TextBox { Text = setting.Item2 });
                settingsPanel.Children.Add(row);
            }

            // Assigning ItemsSource replaces the previous file's rows, so, unlike the settings
            // panel, the grids need no clearing. Each raw list from loadXML is passed to a wrapper
            // class, and the grid shows that class's Menu list.
            winpeinstancesGrid.ItemsSource = new cAllowedWinPEinstances(lx.getwinpeinstances()).MenuAllowedWinPEinstances;
            extattribsGrid.ItemsSource = new cExtAtt(lx.getextattribs()).MenuExtAttlist;
            datavolsGrid.ItemsSource = new cDataVolume(lx.getdatavols()).MenuDataVolumelist;
            apphwsGrid.ItemsSource = new AllowedHWlist(lx.getapphws()).MenuAllowedHWlist;
        }
    }
}
