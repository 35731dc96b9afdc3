/*
 * Represents one notice with an id, title, text, read state and date, each stored as a string
 * exactly as set.
 */
namespace PlatFormEntities
{
    public class NoticeEntity
    {
        private string noticeId;
        private string noticeTitle;
        private string noticeText;
        /// <summary>
        /// Read state is a string, not a bool, so callers decide what values it accepts.
        /// </summary>
        private string isRead;
        /// <summary>
        /// No date parsing or format check is done here.
        /// </summary>
        private string noticeDate;

        //156公共通知相关
        public string NoticeId
        {
            get { return noticeId; }
            set { noticeId = value; }
        }

        public string NoticeTitle
        {
            get { return noticeTitle; }
            set { noticeTitle = value; }
        }

        public string NoticeText
        {
            get { return noticeText; }
            set { noticeText = value; }
        }

        public string IsRead
        {
            set { isRead = value; }
        }
        public string NoticeDate{
            get { return noticeDate; }
            set { noticeDate = value; }
        }
    }
}
