/*
 * Drives the updater panel: the constructor reads the installed version from local text, then
 * either shows the server's update status or compares it with the latest version from the server.
 * Once a newer version is confirmed, one background thread downloads it through UpdateUtil.Start
 * while a second thread animates the progress bar, and the two meet through the updateState field.
 * After a successful download the user is asked to close PowerPoint if it is running, and
 * DownloadFinish then publishes the outcome through Share. The UpdateBlock button changes meaning
 * by swapping its MouseDown handler between checking and installing.
 */
using picom.common;
using bribevio.common;
using Share = bribevio.common.Share;
using bribevio.model;
using bribevio.util;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace bribevio.view
{
    /// <summary>
    /// update.xaml 的交互逻辑
    /// </summary>
    public partial class Update : UserControl
    {
        /// <summary>
        /// state true shows the server status, while false checks for a newer version at once.
        /// </summary>
        public Update(Boolean state)
        {
            InitializeComponent();
            this.DataContext = updateXamlModel;
            // localModel starts null on each instance, so the installed version is parsed here
            // every time. A parse failure is not caught and propagates to the caller.
            if(localModel == null)
            {
                String localText = picom.util.XmlHandler.GetLocalText();
                localModel = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateModel>(localText);
            }
            if (state)
            {
                // The status request sits outside the try, so a failing request escapes the
                // constructor. Bad status text, however, is only reported as 1010012 and leaves
                // the panel open.
                String statusText = picom.util.HttpUtil.Get("https://updates.example/addin/ppt/update_status");
                try
                {
                    VersionLabel.Content = String.Format("当前版本：V{0}", localModel.version);
                    UpdateStatusModel updateStatusModel = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateStatusModel>(statusText);
                    // s equal to 0 shows the server-supplied QR image and hides the bottom
                    // toolbar, while any other value hides the status stack and shows the logo.
                    if (updateStatusModel.s.Equals(0))
                    {
                        BottomTool.Visibility = Visibility.Hidden;
                        ShowImage.Source = new BitmapImage(new Uri(updateStatusModel.qr));
                    }
                    else
                    {
                        UpdateStatusStack.Visibility = Visibility.Hidden;
                        ShowImage.Source = new BitmapImage(new Uri(updateXamlModel.Logo));
                    }
                }
                catch (Exception ex1)
                {
                    //解析异常非致命类型,用户可以继续安装,但无法看到更新相关信息
                    picom.Picom.UpdateStart("1010012", ex1.Message);
                }             
            }
            else
            {
                CheckNew();
            }
        }

        /// <summary>
        /// Fetches the latest version on every call but parses it only the first time, so later
        /// calls compare against the first cached updateModel.
        /// </summary>
        private void CheckNew()
        {
            String newText = picom.util.HttpUtil.Get("https://updates.example/addin/ppt/getLatest");
            //判断新版本内容
            try
            {   
                if (updateModel == null) { 
                    updateModel = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateModel>(newText);
                }
                // Versions are compared as exact strings, so any difference, including an older
                // server version, is offered as an update.
                if (localModel.version.Equals(updateModel.version)){
                    VersionLabel.Content = "当前已经是最新版本";
                }
                else
                {
                    
                    VersionLabel.Content = "找到更新的版本,是否更新?";
                    UpdateLabel.Content = "确认更新";
                    // Removing before adding keeps UpdateBlock bound to a single action, and -= on
                    // a handler that is not attached does nothing. Back_MouseDown undoes this
                    // swap.
                    UpdateBlock.MouseDown -= CheckUpdate_MouseDown;
                    UpdateBlock.MouseDown += UpdateNow_MouseDown;
                    DailyBox.Visibility = Visibility.Hidden;
                    BackBox.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex2)
            {
                //解析异常非致命类型,用户可以继续安装,但无法看到更新相关信息
                picom.Picom.UpdateStart("1010010", ex2.Message);
            }
        }

        /// <summary>
        /// Supplies the image URIs for the hover effects and the logo, and serves as the view's
        /// DataContext.
        /// </summary>
        private UpdateXamlModel updateXamlModel = new UpdateXamlModel();

        /// <summary>
        /// updateModel is the latest version from the server and localModel the installed one;
        /// DownloadFinish replaces localModel after a successful update.
        /// </summary>
        private UpdateModel updateModel = null;
        private UpdateModel localModel = null;
        /// <summary>
        /// Set on the UI thread once the download succeeds and polled by the progress thread, which
        /// only then runs the finishing steps.
        /// </summary>
        private Boolean updateState = false;

        /// <summary>
        /// Each Enter/Leave pair swaps an image between its active and normal URI, and the
        /// close-PowerPoint button reuses the update button's pair.
        /// </summary>
        private void Update_MouseEnter(object sender, MouseEventArgs e)
        {
            UpdateImage.Source = new BitmapImage(new Uri(updateXamlModel.UpdateActive, UriKind.Absolute));
        }

        private void Update_MouseLeave(object sender, MouseEventArgs e)
        {
            UpdateImage.Source = new BitmapImage(new Uri(updateXamlModel.Update, UriKind.Absolute));
        }

        private void ClosePpt_MouseEnter(object sender, MouseEventArgs e)
        {
            ClosePptImage.Source = new BitmapImage(new Uri(updateXamlModel.UpdateActive, UriKind.Absolute));
        }

        private void ClosePpt_MouseLeave(object sender, MouseEventArgs e)
        {
            ClosePptImage.Source = new BitmapImage(new Uri(updateXamlModel.Update, UriKind.Absolute));
        }

        private void Daily_MouseEnter(object sender, MouseEventArgs e)
        {
            DailyBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.DailyActive, UriKind.Absolute));
        }

        private void Daily_MouseLeave(object sender, MouseEventArgs e)
        {
            DailyBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.Daily, UriKind.Absolute));
        }

        private void Back_MouseEnter(object sender, MouseEventArgs e)
        {
            BackBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.BackActive, UriKind.Absolute));
        }

        private void Back_MouseLeave(object sender, MouseEventArgs e)
        {
            BackBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.Back, UriKind.Absolute));
        }

        private void DailyBack_MouseEnter(object sender, MouseEventArgs e)
        {
            DailyBackBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.DailyBackActive, UriKind.Absolute));
        }

        private void DailyBack_MouseLeave(object sender, MouseEventArgs e)
        {
            DailyBackBoxImage.Source = new BitmapImage(new Uri(updateXamlModel.DailyBack, UriKind.Absolute));
        }

        private void CheckUpdate_MouseDown(object sender, MouseButtonEventArgs e)
        {
            CheckNew();
        }

        private void UpdateNow_MouseDown(object sender, MouseButtonEventArgs e)
        {
            OnUpdate();
        }

        /// <summary>
        /// CloseMainWindow asks each process in Share.PPT_PROCESS to close its window, which lets
        /// PowerPoint prompt to save. The one-second sleep runs on the UI thread, so the panel
        /// freezes meanwhile; if PowerPoint is still running, the user has to click again.
        /// </summary>
        private void ClosePpt_MouseDown(object sender, MouseButtonEventArgs e)
        {
            //关闭ppt进程
            foreach (var powerpointProcess in Share.PPT_PROCESS)
            {
                powerpointProcess.CloseMainWindow();
            }
            //等待1秒后检测ppt线程是否退出，没退出则不继续
            Thread.Sleep(1000);
            bribevio.util.ProgressUtil progressUtil = new bribevio.util.ProgressUtil();
            if (progressUtil.isRun(Share.POWERPOINTEXEC)){
                VersionLabel.Content = "检测到PowerPoint仍在运行，请关保存好您的文件并关闭";
                ClosePptLabel.Content = "确认关闭";
            }
            else{
                // This button is only shown after a successful download, so the outcome is
                // recorded as success.
                DownloadFinish(updateModel, true);
            }
        }

        /// <summary>
        /// Restores the check-for-update state that CheckNew replaced when it offered an update.
        /// </summary>
        private void Back_MouseDown(object sender, MouseButtonEventArgs e)
        {
            VersionLabel.Content = String.Format("当前版本：V{0}", localModel.version);
            UpdateLabel.Content = "检查更新";
            BackBox.Visibility = Visibility.Hidden;
            DailyBox.Visibility = Visibility.Visible;
            UpdateBlock.MouseDown -= UpdateNow_MouseDown;
            UpdateBlock.MouseDown += CheckUpdate_MouseDown;
        }

        /// <summary>
        /// Shows the logs of the installed version, not of the new one.
        /// </summary>
        private void ShowDaily_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DailyContainer.Visibility = Visibility.Visible;
            UpdateContainer.Visibility = Visibility.Hidden;
            //日志
            DevelopLogs.Text = "V" + localModel.version + "\n" + localModel.logs;
        }

        /// <summary>
        /// Switches the view to its finished layout and publishes the result through Share.
        /// After a success the new model is treated as the local version; after a failure the
        /// local one stays, and is what the update core writes back.
        /// </summary>
        private void DownloadFinish(UpdateModel updateModel, Boolean state)
        {
            UpdateSuccessBox.Visibility = Visibility.Visible;
            DailyBox.Visibility = Visibility.Visible;
            UpdateBox.Visibility = Visibility.Hidden;
            ClosePptBox.Visibility = Visibility.Hidden;
            if (state) localModel = updateModel;
            VersionLabel.Content = String.Format("当前版本：V{0}", localModel.version);
            // UPDATE_FINISH is set for both outcomes, and UPDATE_STATE tells them apart.
            Share.UPDATE_FINISH = true;
            Share.UPDATE_STATE = state;
            Share.UPDATE_MODEL = localModel;
        }

        private void DailyBack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DailyContainer.Visibility = Visibility.Hidden;
            UpdateContainer.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Starts two threads, both foreground by default: one runs the download and the other
        /// animates the bar. Dispatcher.Invoke blocks each thread until the UI thread has run the
        /// posted action.
        /// </summary>
        private void OnUpdate() {
            //杀死上个进程
            bribevio.util.ProgressUtil progressUtil = new bribevio.util.ProgressUtil();
            // Ends any running process of that name before the download starts.
            progressUtil.kill("caltelix_update_checker");

            BottomTool.Visibility = Visibility.Hidden;
            UpdateProcessTool.Visibility = Visibility.Visible;
            VersionLabel.Content = "正在下载更新";

            Thread thread = new Thread(() => {
                // This worker thread reads updateModel and localModel directly. Success only sets
                // updateState and leaves the finishing steps to the progress thread, while failure
                // calls DownloadFinish at once.
                Boolean state = UpdateUtil.Start(updateModel.version,updateModel.files, updateModel.logs, localModel.files);
                this.Dispatcher.Invoke(new Action(() => {
                    if (state)
                    {
                        VersionLabel.Content = "更新成功";
                        //进度条置为完成
                        updateState = true;
                    }
                    else
                    {
                        VersionLabel.Content = "更新失败";
                        //更新结束
                        DownloadFinish(updateModel, false);
                    }
                }));
            });
            thread.Start();

            //用进度条模拟进度

            Thread downloadProcessThread = new Thread(() => {
                // Counts down from 100, one step per 200 ms, and writes the count to the bar. The
                // bar shows 100 down to 2 over about 20 seconds, then holds at 1 without updating
                // until updateState turns true or Init.UPDATE_STATE turns false.
                Int32 PROCESS_TIMEOUT = 100;
                while (PROCESS_TIMEOUT >= 0)
                {
                    if (updateState)
                    {
                        // Zeroing the counter lets this pass set the bar to 0 and decrement to -1,
                        // so the loop ends after the UI work.
                        PROCESS_TIMEOUT = 0;
                        this.Dispatcher.Invoke(new Action(() => {
                            BottomTool.Visibility = Visibility.Visible;
                            UpdateProcessTool.Visibility = Visibility.Hidden;
                            bribevio.util.ProgressUtil runCheckUtil = new bribevio.util.ProgressUtil();
                            // If PowerPoint is running, only the close button is shown, and
                            // ClosePpt_MouseDown finishes the update once PowerPoint has exited.
                            if (runCheckUtil.isRun(Share.POWERPOINTEXEC))
                            {
                                BackBox.Visibility = Visibility.Hidden;
                                UpdateBox.Visibility = Visibility.Hidden;
                                ClosePptBox.Visibility = Visibility.Visible;
                                VersionLabel.Content = "检测到PowerPoint正在运行，请关闭";
                            }
                            else
                            {
                                DownloadFinish(updateModel, true);
                            }
                        }));
                    }
                    else
                    {
                        // A false Init.UPDATE_STATE ends the animation without touching the bar.
                        // After a failed download updateState stays false, so the loop keeps
                        // holding at 1 until this flag changes.
                        if (!picom.common.Init.UPDATE_STATE)
                        {
                            break;
                        }
                        else if (PROCESS_TIMEOUT == 1)
                        {
                            //卡住
                            Thread.Sleep(200);
                            continue;
                        }
                    }
                    ProcessBarImport.Dispatcher.Invoke(new Action(() => {
                        ProcessBarImport.Value = Convert.ToDouble(PROCESS_TIMEOUT);
                    }));
                    PROCESS_TIMEOUT--;
                    Thread.Sleep(200);
                }
                
            });
            downloadProcessThread.Start();
        }
    }

	
}
