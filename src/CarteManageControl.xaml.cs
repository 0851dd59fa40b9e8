/*
 * Manages one user's card across four tabs: a card view, a personal info form, a company info
 * form, and a card design page shown in a floating web browser window. Each tab change rebuilds
 * the newly selected tab from m_DataContextModel. The edit forms bind to a copy of that model, so
 * nothing changes until a save succeeds. A save sends the edited fields to the user info web
 * service, and UpdateLoadDataContext then reloads the current user, stores it globally, in the
 * main window and in the local database, and returns to the first tab. Province and city combo
 * boxes are filled from a region database, and the city list is rebuilt whenever a province is
 * picked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using Solredex.CC.AppStaticHelper;
using Solredex.CC.DigitalHelper;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
using System.Text.RegularExpressions;
using Solredex.CC.WebBrowserHelper;
using Solredex.CC.PromptAppWindow;

namespace Solredex.CC.CarteManageUserControl
{
    /// <summary>
    /// CarteManageControl.xaml 的交互逻辑
    /// </summary>
    public partial class CarteManageControl : UserControl
    {
        #region 私有字段
        /// <summary>
        /// Floating browser window for the design tab. It is created in carteTemplate_Loaded, and
        /// every tab change from the tab control closes it and sets it back to null.
        /// </summary>
        private WebBrowserOverlayWF m_webBrowser = null;
        /// <summary>
        /// Personal form built on the latest visit to tab 1. The save and area handlers read this
        /// field, so they act on the form that is currently shown.
        /// </summary>
        private PersonalInfoControl m_piControl;
        private CompanyInfoControl m_ciControl;
        /// <summary>
        /// 省市区
        /// </summary>
        private RegionDAL regionDal;
        /// <summary>
        /// Empty placeholder that the browser overlay is attached to. web_DocumentCompleted puts it
        /// back into the design tab once the page has loaded.
        /// </summary>
        Border m_border;
        #endregion

        /// <summary>
        /// 项目上下文、数据对象模型
        /// </summary>
        public UserInfoModel m_DataContextModel { get; set; }

        /// <summary>
        /// 构造函数 
        /// </summary>
        public CarteManageControl()
        {
            InitializeComponent();
            this.tabControl_CarteManage.SelectionChanged += new SelectionChangedEventHandler(tabControl_CarteManage_SelectionChanged);

            // Region database file in the application execution folder. It is the only source for
            // the province and city lists in BindArea and BindCity.
            regionDal = new RegionDAL(Application.Current.Properties["ApplicationExecutionPath"] + "\\Region.dll");
            // The Loaded handler reads m_DataContextModel, so the caller must set that property
            // before the control loads.
            this.Loaded += new RoutedEventHandler(CarteManageControl_Loaded);
        }

        void CarteManageControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The design tab is made visible only when the card is the current user's own or was
            // created by them. Otherwise it keeps the visibility given in the XAML.
            if ((this.m_DataContextModel.ID == AppStaticData.CurrentUserInfo.ID) || (this.m_DataContextModel.Creator == AppStaticData.CurrentUserInfo.ID))
            {
                this.tabItem_CarteTemplateControl.Visibility = Visibility.Visible;
            }
        }

        #region 一级选项点击触发LOAD事件相应的方法=========================================================================================================================
        void tabControl_CarteManage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles: a pick in a ComboBox of a tab is not a tab change.
            if (e.OriginalSource != this.tabControl_CarteManage)
                return;

            // The overlay floats above the WPF content, so it is closed on each tab change to keep
            // it from covering another tab.
            if (m_webBrowser != null)
            {
                m_webBrowser.closeWindow();
                m_webBrowser = null;
            }

            // Index 0 is the card view, 1 personal info, 2 company info and 3 the design page. Any
            // other index changes nothing.
            switch (this.tabControl_CarteManage.SelectedIndex)
            {
                case 0:
                    this.LoadMyInfoControl();
                    break;
                case 1:
                    this.LoadPersonalInfoControl();
                    break;
                case 2:
                    this.LoadCompanyInfoControl();
                    break;
                case 3:
                    // Makes the floating window follow this control's visibility, so hiding the
                    // control also hides the browser.
                    this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(CarteManageControl_IsVisibleChanged);
                    this.LoadCarteTemplateControl();
                    break;
                default:
                    break;
            }

        }

        void CarteManageControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (m_webBrowser != null)
            {
                // NewValue holds the new IsVisible value as a boxed bool.
                if ((bool)e.NewValue)
                {
                    m_webBrowser.showWindow();
                }
                else
                {
                    m_webBrowser.hiddenWindow();
                }
            }
        }
        #endregion

        #region 窗体数据加载==================================================================================================================================================
        /// <summary>
        /// 加载我的碰撞名片控件
        /// </summary>
        private void LoadMyInfoControl()
        {
            // Exceptions are swallowed. The content is assigned before the avatar and image steps,
            // so a failure there still shows the card, only without those parts.
            try
            {
                MyInfoControl myInfoControl = new MyInfoControl();

                this.tabItem_MyInfoControl.Content = myInfoControl;
                // SEX true selects the women avatar brush and false the man brush. Both edit forms
                // use the same mapping.
                myInfoControl.border_Avatar.Background = m_DataContextModel.SEX ? (this.Resources["app_Avatar_WomenBrush"] as ImageBrush) : (this.Resources["app_Avatar_ManBrush"] as ImageBrush);
                myInfoControl.DataContext = m_DataContextModel;

                string appDocumentPath = DigitalConvert.ToString(Application.Current.Properties["ApplicationDocumentPath"], "");
                // Example: document path D:\Docs, logged-in identity abc and card identity xyz
                // give D:\Docs\Mycc Files\abc\Cartes\xyz.jpg. The folder comes from the logged-in
                // user, while the file name comes from the displayed card.
                string cartesPath = appDocumentPath + "\\Mycc Files\\" + AppStaticData.CurrentUserInfo.USER_IDENTITY + "\\Cartes";
                myInfoControl.img_myCarte.Source = new BitmapImage(new Uri(cartesPath + "\\" + m_DataContextModel.USER_IDENTITY + ".jpg"));
            }
            catch (Exception)
            {

            }


        }

        /// <summary>
        /// 加载个人信息操作界面
        /// </summary>
        private void LoadPersonalInfoControl()
        {
            m_piControl = new PersonalInfoControl();
            // The handler is attached before BindArea. When BindArea selects the placeholder
            // (index 0), the handler runs BindCity with a null id, which leaves the city box
            // holding only the placeholder.
            m_piControl.cbox_User_AREA.SelectionChanged += new SelectionChangedEventHandler(cbox_User_AREA_SelectionChanged);
            BindArea(m_piControl.cbox_User_AREA);

            // For someone else's card, the form becomes view-only: the avatar button and the
            // save/cancel panel are collapsed, and each field is read-only or disabled. As a
            // result, the save handlers can only run on the user's own card.
            if (this.m_DataContextModel.ID != AppStaticData.CurrentUserInfo.ID)
            {
                m_piControl.bnt_UpdateAvatar.Visibility = Visibility.Collapsed;
                m_piControl.spanel_Operate.Visibility = Visibility.Collapsed;

                this.m_piControl.txt_Real_Name.IsReadOnly = true;
                this.m_piControl.cbox_Sex.IsEnabled = false;
                this.m_piControl.txt_Mobile.IsReadOnly = true;
                this.m_piControl.txt_Im.IsReadOnly = true;
                this.m_piControl.txt_User_Telephone.IsReadOnly = true;
                this.m_piControl.txt_User_Email.IsReadOnly = true;
                this.m_piControl.cbox_User_AREA.IsEnabled = false;
                this.m_piControl.cbox_User_CITY.IsEnabled = false;
                this.m_piControl.txt_User_Address.IsReadOnly = true;
                this.m_piControl.txt_Person_Homepage.IsReadOnly = true;
            }

            // The form edits a copy, so cancel or a failed save leaves m_DataContextModel as stored.
            m_piControl.DataContext = Generic.copyObject2Vo(m_DataContextModel, new UserInfoModel());
            m_piControl.border_Avatar.Background = m_DataContextModel.SEX ? (this.Resources["app_Avatar_WomenBrush"] as ImageBrush) : (this.Resources["app_Avatar_ManBrush"] as ImageBrush);
            // "女" when SEX is true and "男" otherwise. The personal save turns "男" back into false
            // and any other text into true.
            m_piControl.cbox_Sex.Text = m_DataContextModel.SEX ? "女" : "男";
            // The area is set before the city so that the city list for the chosen area can be in
            // place when the city text is applied.
            m_piControl.cbox_User_AREA.Text = m_DataContextModel.User_AREA;
            m_piControl.cbox_User_CITY.Text = m_DataContextModel.User_CITY;

            // The handlers are attached to a new form instance on each visit, so they do not pile
            // up on one instance.
            m_piControl.bnt_UpdateAvatar.Click += new RoutedEventHandler(bnt_UpdateAvatar_Click);
            m_piControl.bnt_Determine.Click += new RoutedEventHandler(bnt_PersonalDetermine_Click);
            m_piControl.bnt_Cancel.Click += new RoutedEventHandler(bnt_Cancel_Click);

            this.tabItem_PersonalInfoControl.Content = m_piControl;

        }

        /// <summary>
        /// 加载企业信息操作界面
        /// </summary>
        private void LoadCompanyInfoControl()
        {
            m_ciControl = new CompanyInfoControl();
            m_ciControl.cbox_User_AREA.SelectionChanged += new SelectionChangedEventHandler(cbox_Company_AREA_SelectionChanged);
            BindArea(m_ciControl.cbox_User_AREA);

            if (this.m_DataContextModel.ID != AppStaticData.CurrentUserInfo.ID)
            {
                m_ciControl.bnt_UpdateAvatar.Visibility = Visibility.Collapsed;
                m_ciControl.spanel_Operate.Visibility = Visibility.Collapsed;

                this.m_ciControl.txt_Company_Name.IsReadOnly = true;
                this.m_ciControl.txt_Company_Email.IsReadOnly = true;
                this.m_ciControl.txt_Company_Telephone.IsReadOnly = true;
                this.m_ciControl.txt_Company_Fax.IsReadOnly = true;
                this.m_ciControl.txt_Position.IsReadOnly = true;
                this.m_ciControl.cbox_User_AREA.IsEnabled = false;
                this.m_ciControl.cbox_User_CITY.IsEnabled = false;
                this.m_ciControl.txt_Company_Address.IsReadOnly = true;
                this.m_ciControl.txt_Operating_Range.IsReadOnly = true;
                this.m_ciControl.txt_Company_Homepage.IsReadOnly = true;
            }

            // Same copy-on-edit rule as the personal form: edits reach m_DataContextModel only
            // through a successful save and reload.
            m_ciControl.DataContext = Generic.copyObject2Vo(m_DataContextModel, new UserInfoModel());
            m_ciControl.border_Avatar.Background = m_DataContextModel.SEX ? (this.Resources["app_Avatar_WomenBrush"] as ImageBrush) : (this.Resources["app_Avatar_ManBrush"] as ImageBrush);
            // The company form reuses the user-named area and city combo boxes, but fills them
            // from COMPANY_AREA and COMPANY_CITY.
            m_ciControl.cbox_User_AREA.Text = m_DataContextModel.COMPANY_AREA;
            m_ciControl.cbox_User_CITY.Text = m_DataContextModel.COMPANY_CITY;

            m_ciControl.bnt_UpdateAvatar.Click += new RoutedEventHandler(bnt_UpdateAvatar_Click);
            m_ciControl.bnt_Determine.Click += new RoutedEventHandler(bnt_CompanyDetermine_Click);
            m_ciControl.bnt_Cancel.Click += new RoutedEventHandler(bnt_Cancel_Click);

            this.tabItem_CompanyInfoControl.Content = m_ciControl;

        }

        /// <summary>
        /// 取消数据修改事件
        /// </summary>
        void bnt_Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only returns to the first tab. Rebuilding that tab shows the card from
            // m_DataContextModel, which the edit tabs never changed.
            this.tabControl_CarteManage.SelectedIndex = 0;
        }

        /// <summary>
        /// 确定个人信息修改事件
        /// </summary>
        void bnt_PersonalDetermine_Click(object sender, RoutedEventArgs e)
        {
            // This is the copy of m_DataContextModel that the tab was built on.
            UserInfoModel newUserInfo = m_piControl.DataContext as UserInfoModel;

            // The checks run in order: real name, mobile, email presence, then email format. The
            // first failure shows a prompt, focuses that field and stops the save.
            if (string.IsNullOrEmpty(newUserInfo.REAL_NAME))
            {
                OpenPromptWindow("真实姓名不能为空！");
                m_piControl.txt_Real_Name.Focus();
                return;
            }

            if (string.IsNullOrEmpty(newUserInfo.MOBILE))
            {
                OpenPromptWindow("手机号码不能为空！");
                m_piControl.txt_Mobile.Focus();
                return;
            }

            if (string.IsNullOrEmpty(newUserInfo.User_EMAIL))
            {
                OpenPromptWindow("Email不能为空！");
                m_piControl.txt_User_Email.Focus();
                return;
            }

            //邮箱验证
            Regex validateEmail = new Regex("^[\\w-]+(\\.[\\w-]+)*@[\\w-]+(\\.[\\w-]+)+$");
            if (!validateEmail.IsMatch(newUserInfo.User_EMAIL))
            {
                OpenPromptWindow("Email格式不正确！");
                m_piControl.txt_User_Email.Focus();
                return;
            }

            // AREA and CITY come from the combo boxes' selected REGION_ID rather than the bound
            // model. DigitalConvert.ToInt is given 0 as the fallback value for the placeholder's
            // null id.
            UserInfoService.AccountInfoModel accountInfo = new UserInfoService.AccountInfoModel
            {
                ID = newUserInfo.ID,
                REAL_NAME = newUserInfo.REAL_NAME,
                SEX = m_piControl.cbox_Sex.Text.Equals("男") ? false : true,
                MOBILE = newUserInfo.MOBILE,
                IM = newUserInfo.IM,
                TELEPHONE = newUserInfo.User_TELEPHONE,
                EMAIL = newUserInfo.User_EMAIL,
                AREA = DigitalConvert.ToInt(m_piControl.cbox_User_AREA.SelectedValue, 0),
                CITY = DigitalConvert.ToInt(m_piControl.cbox_User_CITY.SelectedValue, 0),
                ADDRESS = newUserInfo.User_ADDRESS,
                PERSON_HOMEPAGE = newUserInfo.PERSON_HOMEPAGE
            };

            // A new service client is created for each save.
            UserInfoService.UserInfoService webServer = new UserInfoService.UserInfoService();
            // The card is refreshed only when the service reports at least one updated row. On 0
            // the user is told, and the form keeps its values for another try.
            if (webServer.UpdateUserInfo(accountInfo) > 0)
            {
                UpdateLoadDataContext();//更新数据
            }
            else
            {
                OpenPromptWindow("保存失败！");
            }
        }
        /// <summary>
        /// 打开消息提示框
        /// </summary>
        /// <param name="PromptText">提示内容</param>
        private void OpenPromptWindow(string PromptText)
        {
            // ShowDialog blocks until the prompt is closed, so callers' Focus calls run after the
            // user dismisses it.
            PromptWindow promptWindow=new PromptWindow();
            promptWindow.SetPromptText(PromptText);
            promptWindow.ShowDialog();
        }
        /// <summary>
        /// 更改企业信息事件
        /// </summary>
        void bnt_CompanyDetermine_Click(object sender, RoutedEventArgs e)
        {
       

            // The company save checks only that the company name is filled before sending.
            UserInfoModel newUserInfo = m_ciControl.DataContext as UserInfoModel;
            if (string.IsNullOrEmpty(newUserInfo.COMPANY_NAME))
            {
                PromptWindow pw = new PromptWindow();
                pw.SetPromptText("公司名称不能为空！");
                pw.ShowDialog();

                m_ciControl.txt_Company_Name.Focus();
                return;
            }

            UserInfoService.CompanyInfoModel companyInfo = new UserInfoService.CompanyInfoModel
            {
                ID = newUserInfo.ID,
                COMPANY_NAME = newUserInfo.COMPANY_NAME,
                EMAIL = newUserInfo.COMPANY_EMAIL,
                TELEPHONE = newUserInfo.COMPANY_TELEPHONE,
                FAX = newUserInfo.COMPANY_FAX,
                POSITION = newUserInfo.POSITION,
                AREA = DigitalConvert.ToInt(m_ciControl.cbox_User_AREA.SelectedValue, 0),
                CITY = DigitalConvert.ToInt(m_ciControl.cbox_User_CITY.SelectedValue, 0),
                ADDRESS = newUserInfo.COMPANY_ADDRESS,
                OPERATING_RANGE = newUserInfo.OPERATING_RANGE,
                COMPANY_HOMEPAGE = newUserInfo.COMPANY_HOMEPAGE
            };

            UserInfoService.UserInfoService webServer = new UserInfoService.UserInfoService();
            // Same rule as the personal save: the card is reloaded only on a positive result, and
            // the form keeps its values otherwise.
            if (webServer.UpdateCompanyInfo(companyInfo) > 0)
            {
                UpdateLoadDataContext();//更新数据
            }
            else
            {
                OpenPromptWindow("保存失败！");
            }
        }

        /// <summary>
        /// 修改头像事件
        /// </summary>
        void bnt_UpdateAvatar_Click(object sender, RoutedEventArgs e)
        {
            // Show is not modal, and nothing here refreshes the card when the avatar window
            // closes.
            AvatarUploadWindow.AvatarWindow avatarWindow = new AvatarUploadWindow.AvatarWindow();
            avatarWindow.Show();
        }

        /// <summary>
        /// 加载名片设计页面
        /// </summary>
        private void LoadCarteTemplateControl()
        {
            //这个hookControl首先显示它还是件好事，因为窗体至少会先显示一个空白页，不然webbrowser的背景不知道为什么一直是白色。
            CarteTemplateControl hookControl = new CarteTemplateControl();
            this.tabItem_CarteTemplateControl.Content = hookControl;
            // The browser setup waits for this placeholder's Loaded event, so the overlay is
            // created only after the tab content is in the visual tree.
            hookControl.Loaded += new RoutedEventHandler(carteTemplate_Loaded);
        }
        /// <summary>
        /// 显示webbrowser。
        /// 调整浏览器浮动窗体的位置等,并且激活窗体
        /// </summary>
        void carteTemplate_Loaded(object sender, RoutedEventArgs e)
        {
            // The border goes into the tab first, so the overlay has a host to attach to.
            m_border = new Border();
            this.tabItem_CarteTemplateControl.Content = m_border;
            m_webBrowser = new  WebBrowserOverlayWF(m_border);
            // Hidden at once so the browser does not show an unloaded page; the wait animation
            // fills the tab until DocumentCompleted fires.
            m_webBrowser.hiddenWindow();
            //显示加载中,storyboard
            this.tabItem_CarteTemplateControl.Content = new Solredex.CC.StoryboardUserControl.WaitStoryboard();

            //加载url,到时加载完成，自动触发事件，用于控制显示
            System.Windows.Forms.WebBrowser webbrowser = m_webBrowser.WebBrowser;
            webbrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(web_DocumentCompleted);
            webbrowser.IsWebBrowserContextMenuEnabled = false;
            // A new GUID in r makes each request URL different, e.g.
            // .../Client/ClientTemplate?accountID=5&r=<new guid>.
            string url = string.Format(UserInfoService.UserInfoService.ServerUrl + "/Client/ClientTemplate?accountID={0}&r={1}", m_DataContextModel.ID,Guid.NewGuid().ToString());
            webbrowser.Navigate(new Uri(url));
        }
        //控制我们上边设置的显示
        void web_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // A tab change may have closed and cleared the overlay before the page finished
            // loading. In that case the event does nothing.
            if (m_webBrowser == null)
                return;
            // Restores the border in place of the wait animation, then shows the overlay above it.
            this.tabItem_CarteTemplateControl.Content=m_border;
            m_webBrowser.showWindow();
        }
        #endregion

        #region 区域绑定代码
        /// <summary>
        /// 个人信息选择行政的事件
        /// </summary>
        private void cbox_User_AREA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The sender is the personal form's area box; its selection decides which cities go
            // into the personal city box.
            BindCity(sender as ComboBox, m_piControl.cbox_User_CITY);
        }

        /// <summary>
        /// 公司信息选择行政的事件
        /// </summary>
        private void cbox_Company_AREA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            BindCity(sender as ComboBox, m_ciControl.cbox_User_CITY);
        }

        /// <summary>
        /// 绑定省份数据
        /// </summary>
        /// <param name="comboBox"></param>
        private void BindArea(ComboBox comboBox)
        {
            // LEVEL=0 selects the top-level regions. A placeholder entry with a null REGION_ID
            // goes first and is selected, so no province is chosen at the start.
            List<RegionModel> listRegion = regionDal.GetListArray(@"  LEVEL=0  ");
            listRegion.Insert(0, new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" });

            comboBox.SelectedValuePath = "REGION_ID";
            comboBox.DisplayMemberPath = "REGION_NAME";
            comboBox.ItemsSource = listRegion;
            comboBox.SelectedIndex = 0;

        }

        /// <summary>
        /// 绑定城市数据
        /// </summary>
        private void BindCity(ComboBox baseComboBox, ComboBox bindComboBox)
        {
            try
            {
                string areaValue = DigitalConvert.ToString(baseComboBox.SelectedValue, "");
                int areaId;
                // The placeholder's null id gives an empty string here and goes to the else
                // branch. So do ids that are not integers.
                if (!string.IsNullOrEmpty(areaValue) && int.TryParse(areaValue, out areaId))
                {
                    // Loads the regions whose PARENT_ID matches the selected province id.
                    List<RegionModel> listCity = regionDal.GetListArray(" PARENT_ID='" + areaId + "'  ");
                    listCity.Insert(0, new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" });

                    bindComboBox.SelectedValuePath = "REGION_ID";
                    bindComboBox.DisplayMemberPath = "REGION_NAME";
                    bindComboBox.ItemsSource = listCity;
                    // Index 1 skips the placeholder and picks the first city of the province.
                    bindComboBox.SelectedIndex = 1;
                }
                else
                {
                    bindComboBox.SelectedValuePath = "REGION_ID";
                    bindComboBox.DisplayMemberPath = "REGION_NAME";
                    bindComboBox.ItemsSource = new List<RegionModel> { new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" } };
                    // With no province chosen, the city box holds only the placeholder, and that
                    // placeholder is shown.
                    bindComboBox.Text = "==请选择==";
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 修改DataContext=================================================================================================================================================
        /// <summary>
        /// 更新信息
        /// </summary>
        public void UpdateLoadDataContext()
        {
            //从中心库得到当前我的名片数据对象(包含图片数据)
            UserInfoService.UserInfoService webServer = new UserInfoService.UserInfoService();
            // Reloads by the current user's ID. Saves can only run on the user's own card, so this
            // is the card being edited.
            UserInfoService.UserInfoModel appModel = webServer.GetUserInfoByID(AppStaticData.CurrentUserInfo.ID);

            UserInfoModel newUserModel = Generic.copyObject2Vo(appModel, new UserInfoModel()) as UserInfoModel;
            // The new object replaces the model that every tab is built from. The earlier edit
            // copies are no longer used.
            m_DataContextModel = newUserModel;//更新本窗体DataContext

            //保存该数据模型到本地库
            CarteInfoModel carteInfo = new CarteInfoModel
            {
                CarteID = newUserModel.ID,
                Carte = P2PHelper.GetBinaryFormatData(newUserModel)
            };

            //更改,更新当前名片数据的(全局对象、主窗体DataContext，本地库数据)
            AppStaticData.CurrentUserInfo = newUserModel;//保存全局
            // The global current user and the main window's DataContext now refer to the same new
            // object.
            Application.Current.MainWindow.DataContext = AppStaticData.CurrentUserInfo;//更新主程序DataContext

            // The card is also stored in the local info.db under the database path, keyed by
            // CarteID, as binary-formatted data.
            UserInfoDAL userInfoDAL = new UserInfoDAL(Application.Current.Properties["DataBasePath"] + "\\info.db");
            userInfoDAL.Update(carteInfo);//保存本地库

            // Saves only run from tabs 1 and 2, so this always changes the selection.
            // SelectionChanged then rebuilds the card view from the new model.
            this.tabControl_CarteManage.SelectedIndex = 0;//刷新我的名片
        }
        #endregion

    }
}
