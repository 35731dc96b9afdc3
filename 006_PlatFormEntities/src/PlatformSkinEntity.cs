/*
 * Groups the bitmaps that make up the main window's skin. Backgrounds are single Bitmap slots.
 * Each button or tab gets an ActionImages set with one image per state: normal, mouse over,
 * pressed, icon and focus. Every ActionImages property starts as an empty instance whose images
 * are all null, and every Bitmap property and MessageBoxIcons start null. Code that draws from
 * this entity therefore has to null-check each image before using it. Nothing here loads, copies
 * or disposes images; the type only holds references that callers assign.
 */
using PlatFormEntities;
using System.Drawing;

/**
 * 系统皮肤类
 */ 
namespace PlatFormEntities
{
    /// <summary>
    /// 主窗体全部皮肤设置
    /// </summary>
    public class PlatformSkinEntity
    {
        #region 窗体皮肤设置 大小：870 * 300
        /// <summary>
        /// 窗体头部背景
        /// </summary>
        private Bitmap _formTop = null;
        /// <summary>
        /// The region comment gives 870 by 300 as the window skin size, but nothing in this class
        /// checks or scales the dimensions of an assigned image.
        /// </summary>
        public Bitmap FormTop
        {
            get { return _formTop; }
            // Assigning a new Bitmap drops the old reference without disposing it, so whoever
            // created the previous image remains responsible for releasing it.
            set { _formTop = value; }
        }

        /// <summary>
        /// 窗体中间背景（包括平台标题）
        /// </summary>
        private Bitmap _formTitle = null;
        /// <summary>
        /// Its comment says this middle background already contains the platform title, and the
        /// class has no separate title text field.
        /// </summary>
        public Bitmap FormTitle
        {
            get { return _formTitle; }
            set { _formTitle = value; }
        }

        /// <summary>
        /// 更改皮肤
        /// </summary>
        private ActionImages _changeSkin = new ActionImages();
        /// <summary>
        /// The setter replaces the whole set. Assigning null leaves ChangeSkin null instead of the
        /// empty default, so reading ChangeSkin.NormalImage afterwards would throw; the same holds
        /// for every ActionImages property here.
        /// </summary>
        public ActionImages ChangeSkin
        {
            // ActionImages is a class, so this returns the live instance rather than a copy.
            // Setting ChangeSkin.NormalImage through it changes the skin in place.
            get { return _changeSkin; }
            set { _changeSkin = value; }
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private ActionImages _help = new ActionImages();
        public ActionImages Help
        {
            get { return _help; }
            set { _help = value; }
        }

        /// <summary>
        /// 选项设置
        /// </summary>
        private ActionImages _setting = new ActionImages();
        public ActionImages Setting
        {
            get { return _setting; }
            set { _setting = value; }
        }

        /// <summary>
        /// 窗体最小化按钮
        /// </summary>
        private ActionImages _formMin = new ActionImages();
        public ActionImages FormMin
        {
            get { return _formMin; }
            set { _formMin = value; }
        }

        /// <summary>
        /// 窗体消息按钮
        /// </summary>
        private ActionImages _formNotice = new ActionImages();
        public ActionImages FormNotice
        {
            get { return _formNotice; }
            set { _formNotice = value; }
        }

        /// <summary>
        /// 窗体最大化按钮
        /// </summary>
        private ActionImages _formMax = new ActionImages();
        /// <summary>
        /// FormMax and FormNormal each hold their own ActionImages set, and nothing in this type
        /// ties either one to the window's current state.
        /// </summary>
        public ActionImages FormMax
        {
            get { return _formMax; }
            set { _formMax = value; }
        }

        /// <summary>
        /// 窗体还原按钮
        /// </summary>
        private ActionImages _formNormal = new ActionImages();
        public ActionImages FormNormal
        {
            get { return _formNormal; }
            set { _formNormal = value; }
        }

        /// <summary>
        /// 窗体关闭按钮
        /// </summary>
        private ActionImages _formClose = new ActionImages();
        public ActionImages FormClose
        {
            get { return _formClose; }
            set { _formClose = value; }
        }

        /// <summary>
        /// 企业信息按钮
        /// </summary>
        private ActionImages _enterpriseInfo = new ActionImages();
        /// <summary>
        /// EnterpriseInfo is the button's image set, while EnterpriseInfoBackground below is a
        /// single Bitmap for the related panel; the two are set independently.
        /// </summary>
        public ActionImages EnterpriseInfo
        {
            get { return _enterpriseInfo; }
            set { _enterpriseInfo = value; }
        }

        /// <summary>
        /// 窗体企业信息背景
        /// </summary>
        private Bitmap _enterpriseInfoBackground = null;
        public Bitmap EnterpriseInfoBackground
        {
            get { return _enterpriseInfoBackground; }
            set { _enterpriseInfoBackground = value; }
        }

        /// <summary>
        /// 窗体底部背景
        /// </summary>
        private Bitmap _formBottom = null;
        /// <summary>
        /// Assigning here only stores the reference in _formBottom; no previous image is copied or
        /// disposed.
        /// </summary>
        public Bitmap FormBottom
        {
            set { _formBottom = value; }
        }

        /// <summary>
        /// 联系我们按钮
        /// </summary>
        private ActionImages _contactUs = new ActionImages();
        public ActionImages ContactUs
        {
            get { return _contactUs; }
            set { _contactUs = value; }
        }

        /// <summary>
        /// 窗体联系我们相关的界面背景
        /// </summary>
        private Bitmap _contactUsBackground = null;
        public Bitmap ContactUsBackground
        {
            set { _contactUsBackground = value; }
        }

        /// <summary>
        /// 选项卡：选项设置
        /// </summary>
        private ActionImages _tabSetting = new ActionImages();
        /// <summary>
        /// TabSetting and TabSystemInfo carry the state images for the two option tabs, and each
        /// starts as an empty set like the button properties.
        /// </summary>
        public ActionImages TabSetting
        {
            get { return _tabSetting; }
            set { _tabSetting = value; }
        }

        /// <summary>
        /// 选项卡：系统信息
        /// </summary>
        private ActionImages _tabSystemInfo = new ActionImages();
        public ActionImages TabSystemInfo
        {
            get { return _tabSystemInfo; }
            set { _tabSystemInfo = value; }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        private ActionImages _saveSetting = new ActionImages();
        public ActionImages SaveSetting
        {
            get { return _saveSetting; }
            set { _saveSetting = value; }
        }

        /// <summary>
        /// 浏览
        /// </summary>
        private ActionImages _browseFile = new ActionImages();
        public ActionImages BrowseFile
        {
            get { return _browseFile; }
            set { _browseFile = value; }
        }

        /// <summary>
        /// 窗体关于信息背景
        /// </summary>
        private Bitmap _formAbout = null;
        /// <summary>
        /// Like the other Bitmap slots, FormAbout starts null and changes only by assignment;
        /// nothing here reads images from disk or resources.
        /// </summary>
        public Bitmap FormAbout
        {
            set { _formAbout = value; }
        }

        /// <summary>
        /// 窗体消息对话框图标
        /// </summary>
        public MessageBoxImages MessageBoxIcons = null;
        #endregion
    }

    /// <summary>
    /// 操作系统的按钮类
    /// </summary>
    public class ActionImages
    {
        /// <summary>
        /// 大小：正常状态下的大小
        /// </summary>
        public Bitmap NormalImage = null;

        /// <summary>
        /// 大小：鼠标滑过时的大小
        /// </summary>
        public Bitmap MoveImage = null;

        /// <summary>
        /// 大小：鼠标点击下的大小
        /// </summary>
        public Bitmap ClickImage = null;

        /// <summary>
        /// 大小：图标大小
        /// </summary>
        public Bitmap IconImage = null;

        /// <summary>
        /// 大小：得到焦点时的大小（一般和移动鼠标时的差不多）
        /// </summary>
        public Bitmap FocusImage = null;
    }

    /// <summary>
    /// 微标消息图标类
    /// </summary>
    public class MessageBoxImages
    {
        /// <summary>
        /// 大小：信息图标（方形）
        /// </summary>
        public Bitmap Information = null;

        /// <summary>
        /// 大小：手图标（红色圆形）
        /// </summary>
        public Bitmap Hand = null;

        /// <summary>
        /// 大小：问题图标（问号方形）
        /// </summary>
        public Bitmap Question = null;

        /// <summary>
        /// 大小：停止图标（手图标）
        /// </summary>
        public Bitmap Stop = null;

        /// <summary>
        /// 大小：反向符号图标（感叹号圆形）
        /// </summary>
        public Bitmap Exclamation = null;

        /// <summary>
        /// 大小：小号图标（方形）
        /// </summary>
        public Bitmap Asterisk = null;

        /// <summary>
        /// 大小：警告图标（一般为右上角三角形感叹）
        /// </summary>
        public Bitmap Warning = null;

        /// <summary>
        /// 大小：错误图标（和手停止图标一样）
        /// </summary>
        public Bitmap Error = null;
    }
}
