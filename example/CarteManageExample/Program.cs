/*
 * Starts a WPF application that shows the card management control in an 800 by 600 window. It
 * first stores the folder paths in Application.Properties, with the program folder used for both
 * the execution path and the database path. It then loads the signed-in user and the card from the
 * user service and copies each into the app's UserInfoModel by property name. The user goes into
 * AppStaticData.CurrentUserInfo before the window and control are built.
 */
using System;
using System.IO;
using System.Windows;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.CarteManageUserControl;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Service = Solredex.CC.CarteManageUserControl.UserInfoService;

namespace CarteManageExample
{
    /// <summary>
    /// Hosts the control as its program does: CarteManageExample [signed-in user ID, default 1] [card ID, default the user's].
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application app = new Application();
            string programFolder = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            app.Properties["ApplicationExecutionPath"] = programFolder;
            app.Properties["DataBasePath"] = programFolder;
            app.Properties["ApplicationDocumentPath"] = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            Service.UserInfoService webServer = new Service.UserInfoService();
            // Arguments must be integers or int.Parse throws. With none, user 1 is used; "3" shows
            // user 3's own card, while "3 5" shows card 5.
            int userId = args.Length > 0 ? int.Parse(args[0]) : 1;
            AppStaticData.CurrentUserInfo = Generic.copyObject2Vo(webServer.GetUserInfoByID(userId), new UserInfoModel()) as UserInfoModel;
            int carteId = args.Length > 1 ? int.Parse(args[1]) : userId;
            UserInfoModel carte = Generic.copyObject2Vo(webServer.GetUserInfoByID(carteId), new UserInfoModel()) as UserInfoModel;

            // The window binds to the signed-in user, while the control gets the card through
            // m_DataContextModel.
            Window mainWindow = new Window
            {
                Title = "名片管理",
                Width = 800,
                Height = 600,
                DataContext = AppStaticData.CurrentUserInfo,
                Content = new CarteManageControl { m_DataContextModel = carte }
            };
            app.Run(mainWindow);
        }
    }
}
