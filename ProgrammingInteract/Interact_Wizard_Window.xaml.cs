/*
 * Drives a WPF wizard that sets up a wireless keypad base and its keypads through the GalriNor
 * manager objects. It connects to a base and edits its settings, matches keypads, numbers them and
 * tests them. Requests go out as method calls on conn, basemgr, kpdManage and hwtest. The answers
 * come back through the events wired in the constructor, and their handlers update the controls
 * and often send the next request, so one base coming online starts a chain of reads that fills
 * the settings page. Two DispatcherTimers repeat requests on the numbering and test pages, and the
 * shared lists ordSerials and Serials collect what the keypads report.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Timers;
using System.Windows;
using System.Windows.Data;
using System.Threading;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Threading;
using GalriNor;
using System.Windows.Input;
using ProgrammingInteract;
using Microsoft.Win32;
using System.Globalization;
using Xceed.Wpf.Toolkit;

namespace ProgrammingInteract
{
    public partial class Interact_Wizard_Window : System.Windows.Window
    {
        /// <summary>
        /// The base connection is shared. Every manager object is given it before it sends a
        /// request, because each call site hands it over with let_BaseConnection again first.
        /// </summary>
        GalriNor.BaseConnection conn = new GalriNor.BaseConnection();
        GalriNor.BaseManage basemgr = new GalriNor.BaseManage();
        GalriNor.KeypadManage kpdManage = new GalriNor.KeypadManage();
        GalriNor.HardwareTest hwtest = new GalriNor.HardwareTest();
        /// <summary>
        /// Drives numbering. Its handler is attached when pg_Numbers is entered, and
        /// btn_StartNumbering_Click starts it.
        /// </summary>
        DispatcherTimer dispatcherTimer = new DispatcherTimer();
        /// <summary>
        /// Rows of KeyID, serial and battery voltage as text. The serial is wrapped in asterisks or
        /// is the text "empty". This list is grdData's ItemsSource during a test and is exported
        /// from there.
        /// </summary>
        List<Tuple<int, string, string>> ordSerials = new List<Tuple<int, string, string>>();
        /// <summary>
        /// Polls kpdManage.GetModelInfo on the test page. Its handler is attached when pg_Test is
        /// entered, and only btnSopTest_Click starts it.
        /// </summary>
        DispatcherTimer dispatcherTimer2 = new DispatcherTimer();
        /// <summary>
        /// Serials seen while matching or while reading model info, each stored once, with the key
        /// always 0. The count is shown in txt_Matched.
        /// </summary>
        List<KeyValuePair<int, string>> Serials = new List<KeyValuePair<int, string>>();
        List<KeyValuePair<int, int>> ids = new List<KeyValuePair<int, int>>();
        Boolean alreadyrunning = false;
        /// <summary>
        /// Scratch flag shared by several handlers. Each one resets it before its own duplicate
        /// search.
        /// </summary>
        Boolean alreadyAssisgned = false;
        /// <summary>
        /// Last serial handled by KpdManage_KeyModelInfoEx, in its asterisk-wrapped form.
        /// </summary>
        string currentSerial = "";
        /// <summary>
        /// Text of the Count label, captured when a test starts and used as a prefix. For example,
        /// "Count" with three rows becomes "Count: 3".
        /// </summary>
        string CountText;

        public Interact_Wizard_Window()
        {
            InitializeComponent();
            SetLanguageDictionary();
            // Handlers are attached once, for the window's lifetime. Each manager raises these
            // events in answer to the requests made elsewhere in this class.
            conn.BaseOnLine += conn_BaseOnLine;
            basemgr.BaseMatchCode += basemgr_BaseMatchCode;
            basemgr.BasicFeature += basemgr_BasicFeature;
            basemgr.BaseConfig += basemgr_BaseConfig;
            basemgr.BaseModelInfo += basemgr_BaseModelInfo;
            basemgr.KeyLanguage += Basemgr_KeyLanguage;
            basemgr.BaseSoftDog += Basemgr_BaseSoftDog;
            basemgr.MatchStatus += basemgr_MatchStatus;
            basemgr.MatchStatusEx += Basemgr_MatchStatusEx;
            basemgr.BaseAddConfig += Basemgr_BaseAddConfig;
            kpdManage.KeyConfig += kpdManage_KeyConfig;
            kpdManage.KeyModelInfoEx += KpdManage_KeyModelInfoEx;
            hwtest.KeyMonitorStatus += Hwtest_KeyMonitorStatus;
            hwtest.KeyMonitorStatusIDAndSN += Hwtest_KeyMonitorStatusIDAndSN;
        }

        private void Basemgr_KeyLanguage(int BaseID, int Language)
        {
            // The device's language code maps to a list index by subtracting 2, the inverse of
            // cmbLanguage_SelectionChanged, which adds 2. For example, code 3 selects index 1.
            cmbLanguage.SelectedIndex = (Language - 2);
        }

        private void Hwtest_KeyMonitorStatusIDAndSN(string BaseTag, int KeyID, int InputStatus, int ChargeStatus, double BatteryVoltage, int RfIntensity, string KeySN)
        {
            // Duplicates are found by the asterisk-wrapped serial, the same form that is stored. A
            // keypad that reports again keeps its first row and first battery reading.
            alreadyAssisgned = false;
            for (int i = 0; i < ordSerials.Count; i++)
            {
                if (ordSerials[i].Item2 == "*" + KeySN + "*")
                {
                    alreadyAssisgned = true;
                    break;
                }
            }
            if (alreadyAssisgned == false)
            {
                ordSerials.Add(new Tuple<int, string, string>(KeyID, "*" + KeySN + "*", BatteryVoltage.ToString()));
            }
                // A Tuple's default comparison orders by Item1, then Item2, so rows sort by KeyID.
                // For example, IDs arriving as 7, 2, 5 are shown as 2, 5, 7.
                ordSerials.Sort();
            // A plain List raises no change notifications, so the default view is refreshed by
            // hand, after the sort, to show new rows in that order.
            System.Windows.Data.CollectionViewSource.GetDefaultView(grdData.ItemsSource).Refresh();
            Count.Text = "Count: " + ordSerials.Count;
        }

        private void Hwtest_KeyMonitorStatus(string BaseTag, int KeyID, int InputStatus, int ChargeStatus, double BatteryVoltage, int RfIntensity)
        {
            // This event carries no serial, so duplicates are found by KeyID. New rows hold
            // "empty" until KpdManage_KeyModelInfoEx, with batterytest set, puts the serial in.
            // Nothing is sorted here, so rows stay in arrival order.
            alreadyAssisgned = false;
            for (int i = 0; i < ordSerials.Count; i++)
            {
                if (ordSerials[i].Item1 == KeyID)
                {
                    alreadyAssisgned = true;
                    break;
                }
            }
            if (alreadyAssisgned == false)
            {
                ordSerials.Add(new Tuple<int, string, string>(KeyID, "empty", BatteryVoltage.ToString()));
            }
            System.Windows.Data.CollectionViewSource.GetDefaultView(grdData.ItemsSource).Refresh();
            Count.Text = CountText + ": " + ordSerials.Count;
        }

        private void Basemgr_BaseSoftDog(int BaseID, string UserPart1, string UserPart2)
        {
            
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Each tick sends SetConfig with the ID from nmID and the turn-off value from
            // nmTurnOff. The KeyConfig reply then advances nmID through kpdManage_KeyConfig, so
            // the next tick hands out the next number.
            if (alreadyrunning == false)
            {
                alreadyrunning = true;
                kpdManage.let_BaseConnection(conn);
                kpdManage.SetConfig(Convert.ToInt32(nmID.Value), Convert.ToInt32(nmTurnOff.Value));
            }
            if (alreadyrunning == true)
            {
                alreadyrunning = false;
            }
        }

        private void kpdManage_KeyConfig(int KeyID, int OffTime)
        {          
            // For example, a reply for ID 5 sets nmID to 6, and 6 is the ID sent on the next tick.
            nmID.Value = KeyID + 1;
        }

        /// <summary>
        /// Set only by btnSopTest_Click, and only when chkoldGalriNor is checked. Once it is true,
        /// model-info replies write serials into the rows of ordSerials.
        /// </summary>
        Boolean batterytest = false;

        private void KpdManage_KeyModelInfoEx(int KeyID, int HModel, string HVer, string SVer, string HSerial)
        {
            // The row with the matching KeyID is replaced by one carrying the wrapped serial and
            // the same battery text. The new row goes to the end of the list, so the grid shows it
            // last.
            if (batterytest == true)
            {
                for (int i = 0; i < ordSerials.Count; i++)
                {
                    if (KeyID == ordSerials[i].Item1)
                    {
                        string battery = ordSerials[i].Item3;
                        Tuple<int, string, string> newTuple = new Tuple<int, string, string>(KeyID, "*" + HSerial + "*", battery);
                        ordSerials.RemoveAt(i);
                        ordSerials.Add(newTuple);
                    }
                }
                System.Windows.Data.CollectionViewSource.GetDefaultView(grdData.ItemsSource).Refresh();
            }
            // The serial is then recorded in Serials once. A serial already known only updates
            // currentSerial and returns.
            alreadyAssisgned = false;
            for (int i = 0; i < Serials.Count; i++)
            {
                if ("*" + HSerial + "*" == Serials[i].Value)
                {
                    currentSerial = "*" + HSerial + "*";
                    alreadyAssisgned = true;                   
                    return;
                }
            }
            if (alreadyAssisgned == false)
            {
                Serials.Add(new KeyValuePair<int, string>(0, "*" + HSerial + "*"));
                currentSerial = "*" + HSerial + "*";
                alreadyAssisgned = true;
            }

            

        }

        

        private void basemgr_MatchStatus(int KeyID, int HModel, int HVer, int SVer, string HSerial)
        {
            // The same serial is counted once. It is stored exactly as received, without the
            // asterisks that KpdManage_KeyModelInfoEx adds.
            Boolean alreadyAdded = false;
            for (int i = 0; i < Serials.Count; i++)
            {
                if (Serials[i].Value == HSerial)
                {
                    alreadyAdded = true;
                    break;            
                }
            }
            if (alreadyAdded == false)
            {
                Serials.Add(new KeyValuePair<int, string>(0, HSerial));
            }
           
            // Shows the number of distinct serials. For example, two reports from the same keypad
            // count as 1.
            txt_Matched.Text = Serials.Count.ToString();
        }

        private void Basemgr_MatchStatusEx(int KeyID, int HModel, string HVer, string SVer, string HSerial)
        {
            // Same de-duplication and count as basemgr_MatchStatus, for the event that carries
            // version text.
            Boolean alreadyAdded = false;
            for (int i = 0; i < Serials.Count; i++)
            {
                if (Serials[i].Value == HSerial)
                {
                    alreadyAdded = true;
                    break;
                }
            }
            if (alreadyAdded == false)
            {
                Serials.Add(new KeyValuePair<int, string>(0, HSerial));
            }

            txt_Matched.Text = Serials.Count.ToString();
        }

        private void SetLanguageDictionary()
        {
            ResourceDictionary dict = new ResourceDictionary();
            // The thread culture picks the dictionary file. Any culture other than de-DE falls
            // back to the English file.
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.ToString())
            {
                case "en-US":
                    dict.Source = new Uri("..\\Resources\\Resources.xaml", UriKind.Relative);
                    rdEnglish.IsChecked = true;
                    break;
                case "de-DE":
                    dict.Source = new Uri("..\\Resources\\Resources.de-DE.xaml", UriKind.Relative);
                    rdGerman.IsChecked = true;
                    break;
                default:
                    dict.Source = new Uri("..\\Resources\\Resources.xaml", UriKind.Relative);
                    rdEnglish.IsChecked = true;
                    break;
            }
            // The dictionary is appended and does not replace the earlier ones. WPF searches
            // merged dictionaries from the last one added, so keys in the newest language take
            // precedence.
            this.Resources.MergedDictionaries.Add(dict);
        }

        private void rdLanguage_Checked(object sender, RoutedEventArgs e)
        {
            switch (((RadioButton)sender).Name)
            {
                case "rdGerman":
                    // The culture is set on the current thread before reloading, because
                    // SetLanguageDictionary reads it to choose the file.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    SetLanguageDictionary();
                    break;
                case "rdEnglish":
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    SetLanguageDictionary();
                    break;
                default:
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    SetLanguageDictionary();
                    break;
            }
        }

        private void Wizard_PageChanged(object sender, RoutedEventArgs e)
        {
            // The current page's x:Name picks the branch.
            switch (((Wizard)sender).CurrentPage.Name)
            {
                case "pg_Intro":
                    break;
                case "pg_Connect":
                    // Entering the connect page resets the fields and reopens the connection.
                    GetAvailableBases();
                    break;
                case "pg_Match":
                    kpdManage.let_BaseConnection(conn);
                    break;
                case "pg_Numbers":
                    dispatcherTimer2.Stop();
                    // 500 ms is set here, but btn_StartNumbering_Click sets 3 seconds before it
                    // starts the timer. Entering either timed page stops the other page's timer,
                    // so the two do not run together.
                    dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                    // Removed first so that a later visit to the page does not add a second handler.
                    dispatcherTimer.Tick -= dispatcherTimer_Tick;
                    dispatcherTimer.Tick += dispatcherTimer_Tick;
                    break;
                case "pg_Test":
                    dispatcherTimer.Stop();
                    // 10 ms between model-info requests. Only btnSopTest_Click starts this timer.
                    dispatcherTimer2.Interval = new TimeSpan(0, 0, 0, 0, 10);
                    dispatcherTimer2.Tick -= DispatcherTimer2_Tick;
                    dispatcherTimer2.Tick += DispatcherTimer2_Tick;
                    break;
                default:
                    break;
            }
        }

        private void DispatcherTimer2_Tick(object sender, EventArgs e)
        {
            // Each tick asks for model info, and the answer arrives in KpdManage_KeyModelInfoEx.
            kpdManage.GetModelInfo();
        }

        private void conn_BaseOnLine(int BaseID, int BaseState)
        {
            // Only state 1 starts the reads; other states are ignored. The replies chain onward:
            // the match code leads to basic features and the soft dog, basic features lead to
            // config, and config leads to key language. Add-config and model info come back
            // separately.
            if (BaseState == 1)
            {
                basemgr.let_BaseConnection(conn);
                basemgr.GetAddConfig(BaseID);
                basemgr.GetBaseMatchCode(BaseID);
                basemgr.GetModelInfo(BaseID);
                // progDetect.Value keeps the ID that answered. btn_applyBaseSettings_Click
                // addresses the base by it, while nmBaseID may be edited.
                nmBaseID.Value = BaseID;
                progDetect.IsIndeterminate = false;
                progDetect.Value = BaseID;
            }
        }

        private void GetAvailableBases()
        {
            // Defaults are shown until a base answers and its replies overwrite them.
            nmBaseID.Value = 1;
            nmChannel.Value = 1;
            lst_RFGRade.SelectedIndex = 0;
            // The old connection is closed before opening again. Bases that come online are then
            // reported through conn_BaseOnLine.
            conn.Close();
            conn.IsWriteErrorLog = false;
            conn.Open(1, "1-8");
        }

        private void basemgr_BaseMatchCode(int BaseID, string MatchCode)
        {
            txt_MatchCode.Text = MatchCode;
            // Next links of the read chain started in conn_BaseOnLine.
            basemgr.GetBasicFeature(BaseID);
            basemgr.GetSoftDog(BaseID, "V!O!T!E!");
        }

        private void basemgr_BasicFeature(int BaseID, int KeyReportMode, int KeyOffTime, int BackLightMode, int BuzzerMode, int CommitMode)
        {
            // Mode values other than 0 or 1 leave the checkboxes as they are.
            switch (CommitMode)
            {
                case 0:
                    chk_automaticSubmission.IsChecked = false;
                    break;
                case 1:
                    chk_automaticSubmission.IsChecked = true;
                    break;
                default:
                    break;
            }
            switch (BuzzerMode)
            {
                case 0:
                    chk_Keypad_sound.IsChecked = false;
                    break;
                case 1:
                    chk_Keypad_sound.IsChecked = true;
                    break;
                default:
                    break;
            }
            basemgr.GetConfig(BaseID);
        }

        private void basemgr_BaseConfig(int BaseID, int BaseChannel, int KeyIDMin, int KeyIDMax, int RFPower)
        {
            nmChannel.Value = BaseChannel;
            // RFPower is used directly as the list index. The key ID range is not used.
            lst_RFGRade.SelectedIndex = RFPower;
            // Last link of the read chain; the reply arrives in Basemgr_KeyLanguage.
            basemgr.GetKeyLanguage(BaseID);
        }

        private void basemgr_BaseModelInfo(int BaseID, int HModel, int HVer, int SVer, string HSerial)
        {
            txtStatus.Text = "Firmware V: " + SVer;
        }

        private void btn_applyBaseSettings_Click(object sender, RoutedEventArgs e)
        {
            basemgr.let_BaseConnection(conn);
            // Sent to the base at progDetect.Value. Convert.ToInt32 turns a checked box into 1,
            // and false or null into 0.
            basemgr.SetBasicFeature(Convert.ToInt32(progDetect.Value), 0, 45, 0, Convert.ToInt32(chk_Keypad_sound.IsChecked), Convert.ToInt32(chk_automaticSubmission.IsChecked));
            // SetConfig is given the detected ID first and the value of nmBaseID second.
            basemgr.SetConfig(Convert.ToInt32(progDetect.Value), Convert.ToInt32(nmBaseID.Value), Convert.ToInt32(nmChannel.Value), 1, 400, lst_RFGRade.SelectedIndex);
            // Reconnecting makes the base report again, so the page reloads with the values it now
            // holds.
            GetAvailableBases();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // After this the field is null, so it is the last use of the connection in this
            // window.
            conn.Close();
            conn = null;
        }

        private void btn_StartNumbering_Click(object sender, RoutedEventArgs e)
        {
            // Numbering starts from an empty list.
            ordSerials.Clear();
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 3, 0);
            dispatcherTimer.Start();
            txt_NextNumber.Background = System.Windows.Media.Brushes.LimeGreen;
            // Page navigation stays locked until btn_StopNumbering_Click, so the timer cannot keep
            // running after the user leaves the page.
            pg_Numbers.CanFinish = false;
            pg_Numbers.CanSelectPreviousPage = false;
        }

        private void btn_StopNumbering_Click(object sender, RoutedEventArgs e)
        {
            dispatcherTimer.Stop();
            txt_NextNumber.Background = System.Windows.Media.Brushes.Beige;
            pg_Numbers.CanFinish = true;
            pg_Numbers.CanSelectPreviousPage = true;
        }

        private void btn_StartMatching_Click(object sender, RoutedEventArgs e)
        {
            basemgr.let_BaseConnection(conn);
            basemgr.StartMatch(Convert.ToInt32(nmBaseID.Value));
            txt_MatchCode.Background = System.Windows.Media.Brushes.LimeGreen;
            // Navigation stays locked until btn_StopMatching_Click. Results arrive through the
            // MatchStatus handlers.
            pg_Match.CanFinish = false;
            pg_Match.CanSelectNextPage = false;
            pg_Match.CanSelectPreviousPage = false;
        }

        private void btn_StopMatching_Click(object sender, RoutedEventArgs e)
        {
            basemgr.StopMatch();
            txt_MatchCode.Background = System.Windows.Media.Brushes.Beige;
            pg_Match.CanFinish = true;
            pg_Match.CanSelectNextPage = true;
            pg_Match.CanSelectPreviousPage = true;
        }

        private void btn_ChangeMatchcode_Click(object sender, RoutedEventArgs e)
        {
            InputBox ib = new InputBox(this.Resources["msg_Enter_Matchcode"].ToString(), "Matchcode: ", txt_MatchCode.Text);
            // ShowDialog returns the text that was entered.
            string value = ib.ShowDialog();
            conn.License = "replysdk";
            basemgr.let_BaseConnection(conn);
            Boolean ok = false;
            try
            {
                if (value.Length == 8)
                {
                    Convert.ToDouble(value);
                    ok = true;
                }
                else { System.Windows.MessageBox.Show(this.Resources["msg_Error"].ToString()); }
            }
            catch { System.Windows.MessageBox.Show(this.Resources["msg_Error"].ToString()); }
            if (value.Length == 8 & ok == true)
            {
                // Any exception from the write is shown as a message and not thrown further.
                try { basemgr.SetBaseMatchCode(Convert.ToInt32(nmBaseID.Value.ToString()), value); }
                catch (Exception ex) { System.Windows.MessageBox.Show(ex.Message); }
            }
        }

        private void lst_MatchMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            basemgr.let_BaseConnection(conn);
            // Index plus 1 is the match mode, the inverse of Basemgr_BaseAddConfig. The name is
            // "Base" followed by the channel, so channel 3 gives "Base3".
            basemgr.SetAddConfig(Convert.ToInt32(nmBaseID.Value), lst_MatchMode.SelectedIndex + 1, "Base" + nmChannel.Value.ToString());
        }

        private void btnStartTest_Click(object sender, RoutedEventArgs e)
        {
            hwtest.let_BaseConnection(conn);
            // Both timers are stopped so no numbering or polling overlaps the test.
            dispatcherTimer.Stop();
            dispatcherTimer2.Stop();
            ordSerials.Clear();
            // The source is cleared here and set to ordSerials again below, so the grid rebuilds
            // for the emptied list.
            grdData.ItemsSource = null;
            // Captured before the status handlers overwrite the label with counts.
            CountText = Count.Text;
            // Convert.ToBoolean of an unchecked or null value is false, so that case selects Mode
            // 2.
            if (Convert.ToBoolean(chkoldGalriNor.IsChecked))
            {
                hwtest.Mode = 0;
            }
            else
            {
                hwtest.Mode = 2;
            }
            
            hwtest.FirstCommitTime = 0;
            hwtest.IntervalCommitTime = 0;                       
            hwtest.StartMode = 1;
            grdData.ItemsSource = ordSerials;           
            try
            {
                // Headers are set after rebinding. If the three columns are missing, the
                // exception's Source is shown and the test still starts.
                grdData.Columns[0].Header = "ID";
                grdData.Columns[1].Header = "Serial";
                grdData.Columns[2].Header = "Battery Level";
            }
            catch (Exception ex) { System.Windows.MessageBox.Show(ex.Source); }
            
            hwtest.Start();
        }

        private void btnSopTest_Click(object sender, RoutedEventArgs e)
        {
            hwtest.Stop();
            kpdManage.let_BaseConnection(conn);
            // Polling runs only with chkoldGalriNor checked, and batterytest makes the replies
            // fill serials into the rows.
            if (Convert.ToBoolean(chkoldGalriNor.IsChecked))
            {
                dispatcherTimer2.Start();
                batterytest = true;                
            }
        }

        private void btn_Export_Click(object sender, RoutedEventArgs e)
        {
            // The grid is copied with its headers through the clipboard, which replaces what the
            // clipboard held before. The CSV text is then read back from it.
            grdData.SelectAllCells();
            grdData.ClipboardCopyMode = DataGridClipboardCopyMode.IncludeHeader;
            ApplicationCommands.Copy.Execute(null, grdData);
            grdData.UnselectAllCells();
            string result = (string)Clipboard.GetData(DataFormats.CommaSeparatedValue);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter= "comma seperated values (.csv)|*.csv";
            sfd.AddExtension = true;
            if (sfd.ShowDialog() == true)
            {
                // The text replaces the file's content, so choosing an existing file replaces it.
                File.WriteAllText(sfd.FileName, result, Encoding.UTF8);
            }
        }
        

        private void Basemgr_BaseAddConfig(int BaseID, int MatchMode, string BaseName)
        {
            // The handler is detached while the base's mode is shown, so that reading it writes
            // nothing back to the base.
            lst_MatchMode.SelectionChanged -= lst_MatchMode_SelectionChanged;
            // Selected index equals mode minus 1, so mode 1 selects the first entry.
            lst_MatchMode.SelectedIndex = (MatchMode - 1);
            lst_MatchMode.SelectionChanged += lst_MatchMode_SelectionChanged;
        }

        private void cmbLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Index 0 sets encoding 0 and index 1 sets encoding 2. Any other index leaves the
            // encoding unchanged but still sends the index plus 2 as the language.
            switch (cmbLanguage.SelectedIndex)
            {
                case 0:
                    conn.DeviceEncoding = 0;
                    break;
                case 1:
                    conn.DeviceEncoding = 2;
                    break;
            }
            basemgr.SetKeyLanguage(Convert.ToInt32(nmBaseID.Value), cmbLanguage.SelectedIndex + 2);
        }

        private void BtnVisual_Click(object sender, RoutedEventArgs e)
        {
            BatteryGrid bg = new BatteryGrid(ordSerials);
            bg.Show();
        }

        private void Btn_TurnOff_Click(object sender, RoutedEventArgs e)
        {
            kpdManage.let_BaseConnection(conn);
            kpdManage.RemoteOff(0);
        }
    }
}
