using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.FIREWALLstaff;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The Windows Forms program, driven as a user would from its main
    /// window: buttons are clicked, tree nodes selected and text typed into the screens that the
    /// views (.resx) lay out, and what OK saves is read back from user_data.xml. Each test runs on
    /// its own STA thread with a message loop; its awaits resume on that loop, also inside the
    /// modal dialogs it opens, so a step that opens a dialog is posted (later) and the next step
    /// waits for the dialog.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class GuiTests : IDisposable
    {
        public GuiTests(TestFolders folders)
        {
        }

        public void Dispose()
        {
            File.Delete(FstaffUtil.getFstaffDataFilePath());
            File.Delete(FstaffUtil.getSchedulerFilePath());
        }

        [Fact]
        public void MainWindowOpensOnAnEmptyDataFolderThenListsTheFirewallsOfUserData()
        {
            File.Delete(FstaffUtil.getFstaffDataFilePath());
            runGui(async () =>
            {
                FormTop top = await openMain();
                Assert.Empty(field<ListView>(top, "listViewFirewall").Items);
                Assert.False(field<Button>(top, "buttonDetail").Enabled);
                top.Close();

                writeUserData(new OptionData(), makeFirewall("0001", FstaffCommon.FW_TYPE.FortiGate, FstaffCommon.FW_COMPOSITION.single, "FG-1"),
                    makeFirewall("0002", FstaffCommon.FW_TYPE.SRX, FstaffCommon.FW_COMPOSITION.redundant, "SRX-2"));
                top = await openMain();
                Assert.Equal(new[] { "0001 FG-1 FortiGate " + FstaffMLStatic.MW.FW_COMPSITION[0], "0002 SRX-2 SRX " + FstaffMLStatic.MW.FW_COMPSITION[1] },
                    field<ListView>(top, "listViewFirewall").Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text))));
                Assert.True(field<Button>(top, "buttonDetail").Enabled);
                top.Close();
            });
        }

        /// <summary>
        /// One page of each kind of the detail dialog (base, watch, notify, report), reached from
        /// the main window and saved by OK, read back the way the syslog service reads its
        /// settings (SyslogServiceData.update): the SRX pair keeps its type and composition.
        /// </summary>
        [Fact]
        public void DetailPagesSaveToUserDataWhereTheSyslogServiceReadsTheSameFirewall()
        {
            OptionData option = new OptionData();
            option.isExtNotice = true;
            option.isExtNewNotify = false;
            option.isExtFilter = true;
            writeUserData(option, makeFirewall("0001", FstaffCommon.FW_TYPE.SRX, FstaffCommon.FW_COMPOSITION.redundant, "SRX-1"));
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormDetail detail = await openDialog<FormDetail>(top, "buttonDetail");
                UCBase basePage = await select<UCBase>(detail, field<string>(detail, "TV_BASE"));
                field<TextBox>(basePage, "textBoxManageIPAddr2").Text = "10.0.0.2";
                UCWatchAttackBase attack = await select<UCWatchAttackBase>(detail, field<string>(detail, "TV_WATCH_ATTACK"));
                field<CheckBox[]>(field<Panel>(attack, "panel1").Controls[0], "checkBoxIds")[2].Checked = true;
                UCNotifyMail mail = await select<UCNotifyMail>(detail, FstaffMLStatic.MW.TV_NOTIFY_MAIL);
                field<TextBox>(mail, "textBoxWeekdayNotifyAddrs").Text = "admin@example.com";
                UCReportFilterBase2 filters = await select<UCReportFilterBase2>(detail, FstaffMLStatic.MW.TV_REPORT_FILTER2);
                field<CheckBox[]>(filters, "checkBoxIsUse")[0].Checked = true;
                Control filter = field<Panel[]>(filters, "panel")[0].Controls[0];
                field<TextBox>(filter, "textBoxFilterName").Text = "web";
                field<TextBox>(filter, "textBoxCondition").Text = "src=10.0.0.0/8 AND dst!=192.0.2.1";
                later(() => field<Button>(detail, "buttonOk").PerformClick());
                await closed(detail);
                top.Close();
            });

            FirewallData fw = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath()).fwDataList.Single();
            Assert.Equal(FstaffCommon.FW_TYPE.SRX, fw.fwType);
            Assert.Equal(FstaffCommon.FW_COMPOSITION.redundant, fw.fwComposition);
            Assert.Equal("10.0.0.2", fw.ucBaseData.manageIPAddr2);
            Assert.True(fw.ucWatchAttackDataSRXLst[0].portScan);
            Assert.Equal("admin@example.com", fw.ucNotifyMailData.weekdayNotifyAddrs);
            Assert.True(fw.ucReportFilterBase2Data.isUse1);
            Assert.Equal(new[] { "web", "src=10.0.0.0/8 AND dst!=192.0.2.1" }, new[] { fw.ucReportFilterDataLst[0].filterName, fw.ucReportFilterDataLst[0].condtionStrOrg });
        }

        /// <summary>
        /// The notify kind lists of the mail, command and client pages left with no kind selected
        /// (as a Ctrl+click on the selected kind leaves them): leaving a page and OK still save.
        /// </summary>
        [Fact]
        public void NotifyPagesSaveWithNoKindSelected()
        {
            OptionData option = new OptionData();
            option.isExtNotice = true;
            option.isExtNewNotify = false;
            writeUserData(option, makeFirewall("0001", FstaffCommon.FW_TYPE.FortiGate, FstaffCommon.FW_COMPOSITION.single, "FG-1"));
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormDetail detail = await openDialog<FormDetail>(top, "buttonDetail");
                UCNotifyMail mail = await select<UCNotifyMail>(detail, FstaffMLStatic.MW.TV_NOTIFY_MAIL);
                field<TextBox>(mail, "textBoxWeekdayNotifyAddrs").Text = "admin@example.com";
                field<ListBox>(mail, "listBoxNotify").SelectedIndex = -1;
                UCNotifyCommand command = await select<UCNotifyCommand>(detail, FstaffMLStatic.MW.TV_NOTIFY_COMMAND);
                field<TextBox>(command, "textBoxWeekdayNotifyAddrs").Text = "10.0.0.1";
                field<ListBox>(command, "listBoxNotify").SelectedIndex = -1;
                UCNotifyClient client = await select<UCNotifyClient>(detail, FstaffMLStatic.MW.TV_NOTIFY_CLIENT);
                field<ListBox>(client, "listBoxNotify").SelectedIndex = -1;
                later(() => field<Button>(detail, "buttonOk").PerformClick());
                await closed(detail);
                top.Close();
            });

            FirewallData fw = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath()).fwDataList.Single();
            Assert.Equal(new[] { "admin@example.com", "10.0.0.1" }, new[] { fw.ucNotifyMailData.weekdayNotifyAddrs, fw.ucNotifyCommandData.weekdayNotifyAddrs });
        }

        [Fact]
        public void HolidayDateThatPassesTheCheckIsSavedAsYearMonthDay()
        {
            writeUserData(new OptionData(), makeFirewall("0001", FstaffCommon.FW_TYPE.FortiGate, FstaffCommon.FW_COMPOSITION.single, "FG-1"));
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormDetail detail = await openDialog<FormDetail>(top, "buttonDetail");
                UCOtherSetup page = await select<UCOtherSetup>(detail, FstaffMLStatic.MW.TV_NOTIFY_MIDNIGHT_HOLIDAY);
                field<TextBox>(page, "textBoxNextDayHoliday").Text = "2024//05/01";
                later(() => field<Button>(detail, "buttonOk").PerformClick());
                await closed(detail);
                top.Close();
            });

            Assert.Equal(new[] { "2024/05/01" }, FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath()).fwDataList.Single().ucOtherSetupData.nextDayHoliday);
        }

        [Fact]
        public void OptionPageSavesToUserData()
        {
            writeUserData(new OptionData());
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormOption dialog = await openDialog<FormOption>(top, "buttonOption");
                UCMailServer page = await select<UCMailServer>(dialog, field<string>(dialog, "TV_MAILSERVER"));
                field<TextBox>(page, "textBoxSmtp").Text = "127.0.0.1";
                field<TextBox>(page, "textBoxPort").Text = "2525";
                later(() => field<Button>(dialog, "buttonOk").PerformClick());
                await closed(dialog);
                top.Close();
            });

            OptionData saved = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath()).optionData;
            Assert.Equal("127.0.0.1", saved.ucMailServerData.smtp);
            Assert.Equal(2525, saved.ucMailServerData.port);
        }

        /// <summary>
        /// An empty firewall name and a port out of range are refused with FormError: the page
        /// stays, and after Cancel user_data.xml still holds the old values.
        /// </summary>
        [Fact]
        public void BadInputIsRefusedWithFormErrorAndNotSaved()
        {
            writeUserData(new OptionData(), makeFirewall("0001", FstaffCommon.FW_TYPE.FortiGate, FstaffCommon.FW_COMPOSITION.single, "FG-1"));
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormDetail detail = await openDialog<FormDetail>(top, "buttonDetail");
                UCBase basePage = await select<UCBase>(detail, field<string>(detail, "TV_BASE"));
                field<TextBox>(basePage, "textBoxFWName").Text = "";
                later(() => field<TreeView>(detail, "treeView1").SelectedNode = node(detail, FstaffMLStatic.MW.TV_REPORT_GENERAL));
                Assert.Equal(FstaffMLStatic.MW.WORD_NAME, (await closeError()).Single().name);
                Assert.Same(basePage, field<Panel>(detail, "panel1").Controls[0]);
                field<Button>(detail, "buttonCancel").PerformClick();
                await closed(detail);

                FormOption option = await openDialog<FormOption>(top, "buttonOption");
                UCSyslog syslog = await select<UCSyslog>(option, field<string>(option, "TV_SYSLOG"));
                field<TextBox>(syslog, "textBoxUdpPort").Text = "70000";
                later(() => field<Button>(option, "buttonOk").PerformClick());
                Assert.Equal("UDP - " + FstaffMLStatic.MW.WORD_PORT_NUMBER, (await closeError()).Single().name);
                Assert.Same(syslog, field<Panel>(option, "panel1").Controls[0]);
                field<Button>(option, "buttonCancel").PerformClick();
                await closed(option);
                top.Close();
            });

            FstaffData saved = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            Assert.Equal("FG-1", saved.fwDataList.Single().ucBaseData.firewallName);
            Assert.Equal(new OptionData().ucSyslogData.port, saved.optionData.ucSyslogData.port);
        }

        [Fact]
        public void LicenseScreenRefusesAKey()
        {
            writeUserData(new OptionData());
            runGui(async () =>
            {
                FormTop top = await openMain();
                FormLicense dialog = await openDialog<FormLicense>(top, "buttonLicense");
                field<TextBox>(dialog, "textBox1").Text = "ABCDEFGHIJKLMNOPQRSTUVWX";
                later(() => field<Button>(dialog, "buttonInstall").PerformClick());
                Assert.Equal(FstaffMLStatic.MW.WORD_LICENSE_KEY_INJUSTICE, (await closeError()).Single().detail);
                later(() => field<Button>(dialog, "buttonOk").PerformClick());
                await closed(dialog);
                Assert.Empty(field<ListView>(top, "listViewFirewall").Items);
                top.Close();
            });

            Assert.Empty(FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath()).fwDataList);
        }

        /// <summary>
        /// The daily report asked for a chosen date in the main window is the report of that day.
        /// </summary>
        [Fact]
        public void ReportRequestForAChosenDateReportsThatDay()
        {
            writeUserData(new OptionData(), makeFirewall("0001", FstaffCommon.FW_TYPE.FortiGate, FstaffCommon.FW_COMPOSITION.single, "FG-1"));
            DateTime day = DateTime.Today.AddDays(-3);
            runGui(async () =>
            {
                FormTop top = await openMain();
                field<DateTimePicker>(top, "dateTimePickerBase").Value = day;
                field<Button>(top, "buttonReportCreate").PerformClick();
                top.Close();
            });

            ReportRangeData range = SchedulerManagementDataReaderWriter.readData(FstaffUtil.getSchedulerFilePath()).schedulerFWDataList.Single().immediateSchedulerReportDataList.Single().reportRangeData;
            Assert.Equal(new[] { day, day.AddDays(1).AddSeconds(-1) }, new[] { range.rangeStartDate, range.rangeStopDate });
        }

        #region harness

        /// <summary>
        /// An exception that a handler of the GUI let out of a message loop (Mono would show it
        /// in a dialog of its own).
        /// </summary>
        private static Exception loopFailure;

        static GuiTests()
        {
            Application.ThreadException += (sender, e) => loopFailure = e.Exception;
        }

        /// <summary>
        /// The STA thread that runs every GUI test, and its message loop.
        /// </summary>
        private static LoopContext loop;

        /// <summary>
        /// Runs body on the GUI thread's message loop and rethrows what it threw. Whatever
        /// windows are still open at its end are closed. One thread serves all tests: Mono's
        /// Windows Forms keeps some of its state with the first thread that used it.
        /// </summary>
        private static void runGui(Func<Task> body)
        {
            if (loop == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    loop = new LoopContext();
                    SynchronizationContext.SetSynchronizationContext(loop);
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            ExceptionDispatchInfo failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            loopFailure = null;
            loop.Post(async state =>
            {
                try
                {
                    await body();
                }
                catch (Exception e)
                {
                    failure = ExceptionDispatchInfo.Capture(e);
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    form.Close();
                }
                done.Set();
            }, null);
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(2)), "the GUI test did not end");
            if (failure != null)
            {
                failure.Throw();
            }
        }

        /// <summary>
        /// Posts to the message loop of the thread that made it. (Mono's
        /// WindowsFormsSynchronizationContext posts to the thread that first used the class.)
        /// </summary>
        private sealed class LoopContext : SynchronizationContext
        {
            private readonly Control control = new Control();

            public LoopContext()
            {
                control.CreateControl();
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                control.Invoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        /// <summary>
        /// Runs action on the loop after the current step, so a dialog it opens does not block
        /// the step.
        /// </summary>
        private static void later(Action action)
        {
            SynchronizationContext.Current.Post(state =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    loopFailure = e;
                }
            }, null);
        }

        /// <summary>
        /// Waits, letting the loop run, until get gives a value.
        /// </summary>
        private static async Task<T> until<T>(Func<T> get) where T : class
        {
            for (int i = 0; i < 400; i++)
            {
                if (loopFailure != null)
                {
                    throw new Exception("the GUI failed", loopFailure);
                }
                FormError error = Application.OpenForms.OfType<FormError>().FirstOrDefault();
                if (error != null && typeof(T) != typeof(FormError))
                {
                    throw new Exception("FormError: " + string.Join("; ", error.errMsgList.Select(m => m.name + " | " + m.value + " | " + m.detail)));
                }
                T value = get();
                if (value != null)
                {
                    return value;
                }
                await Task.Delay(50);
            }
            throw new TimeoutException("waited 20 s for " + typeof(T).Name);
        }

        private static Task<T> open<T>() where T : Form
        {
            return until(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        private static Task closed(Form form)
        {
            return until(() => Application.OpenForms.Cast<Form>().Contains(form) ? null : form);
        }

        /// <summary>
        /// Clicks a button of the main window and waits for the dialog it opens.
        /// </summary>
        private static Task<T> openDialog<T>(FormTop top, string button) where T : Form
        {
            later(() => field<Button>(top, button).PerformClick());
            return open<T>();
        }

        private static TreeNode node(Form dialog, string label)
        {
            Func<TreeNodeCollection, TreeNode> find = null;
            find = nodes => nodes.Cast<TreeNode>().Select(n => n.Text == label ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            TreeNode found = find(field<TreeView>(dialog, "treeView1").Nodes);
            Assert.True(found != null, "no tree node " + label);
            return found;
        }

        /// <summary>
        /// Selects the tree node of the dialog, as a click on it does, and waits for its page.
        /// </summary>
        private static Task<T> select<T>(Form dialog, string label) where T : Control
        {
            TreeNode target = node(dialog, label);
            later(() => field<TreeView>(dialog, "treeView1").SelectedNode = target);
            Panel panel = field<Panel>(dialog, "panel1");
            return until(() => panel.Controls.Count > 0 ? panel.Controls[0] as T : null);
        }

        /// <summary>
        /// Waits for FormError, closes it as its OK does and returns its lines.
        /// </summary>
        private static async Task<List<ErrorMessage>> closeError()
        {
            FormError error = await open<FormError>();
            List<ErrorMessage> lines = error.errMsgList;
            error.Close();
            await closed(error);
            return lines;
        }

        /// <summary>
        /// The main window as Program opens it, once it has read the data folder.
        /// </summary>
        private static async Task<FormTop> openMain()
        {
            FormTop top = new FormTop();
            top.Show();
            await until(() => top.fstaffDataMain);
            return top;
        }

        private static T field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                {
                    return (T)fi.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        #endregion

        #region data

        /// <summary>
        /// A firewall with the settings FormLicense gives a new one of its type (that screen
        /// refuses every key here).
        /// </summary>
        private static FirewallData makeFirewall(string id, FstaffCommon.FW_TYPE type, FstaffCommon.FW_COMPOSITION composition, string name)
        {
            FirewallData fd = new FirewallData();
            fd.fwId = id;
            fd.fwType = type;
            fd.fwComposition = composition;
            fd.ucBaseData.firewallName = name;
            fd.ucBaseData.ipAddr1 = fd.ucBaseData.manageIPAddr1 = "192.168.1.1";
            if (composition == FstaffCommon.FW_COMPOSITION.redundant)
            {
                fd.ucBaseData.ipAddr2 = fd.ucBaseData.manageIPAddr2 = "192.168.1.2";
            }
            fd.ucWatchStateData.initConWatchList();
            fd.ucReportItemAppDataPas.setDefaultAppConLst1(type);
            fd.ucReportItemAppDataPas.setDefaultAppConLst2(type);
            fd.ucReportItemAppDataEsc.setDefaultAppConLst1(type);
            fd.ucReportItemAppDataEsc.setDefaultAppConLst2(type);
            fd.ucReportItemAppDataOcr.setDefaultAppConLst1(type);
            fd.ucReportItemAppDataOcr.setDefaultAppConLst2(type);
            fd.ucReportGeneralData.setDefaultReportCover(type);
            fd.ucReportItemData.makeReportItemDict(type);
            fd.ucReportItemNormalData.setDefaultOtherConLst();
            fd.ucReportItemSecurityData.setDefaultOtherDnyLst();
            fd.ucReportItemData.setReportItemList(fd);
            for (int i = 0; i < 5; i++)
            {
                UCWatchAttackDataFG fg = new UCWatchAttackDataFG();
                fg.setDefault();
                fd.ucWatchAttackDataFGLst.Add(fg);
                UCWatchAttackDataSRX srx = new UCWatchAttackDataSRX();
                srx.setDefault();
                fd.ucWatchAttackDataSRXLst.Add(srx);
                UCWatchVirusData virus = new UCWatchVirusData();
                virus.setDefault();
                fd.ucWatchVirusDataLst.Add(virus);
                fd.ucReportFilterDataLst.Add(new UCReportFilterData());
            }
            fd.ucWatchDenyConData.setDefault();
            fd.ucWatchAppData.setDefault();
            return fd;
        }

        private static void writeUserData(OptionData option, params FirewallData[] firewalls)
        {
            FstaffData data = new FstaffData();
            data.optionData = option;
            data.fwDataList.AddRange(firewalls);
            Directory.CreateDirectory(Path.GetDirectoryName(FstaffUtil.getFstaffDataFilePath()));
            FstaffDataReaderWriter.writeFstaffData(data, FstaffUtil.getFstaffDataFilePath());
        }

        #endregion
    }
}
