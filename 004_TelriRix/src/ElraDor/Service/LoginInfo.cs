/*
 * Reads the user code and name from GlobalSystemParam.LoginUser on every access, so both values
 * follow any later change of user.
 */
using GalleVio;

namespace ElraDor.Service
{
    /// <summary>
    /// 当前登录用户（取自 GlobalSystemParam.LoginUser，未登录时为 null）
    /// </summary>
    public static class LoginInfo
    {
        public static string UserCode
        {
            get { return GlobalSystemParam.LoginUser?.User_Code; }
        }

        public static string UserName
        {
            get { return GlobalSystemParam.LoginUser?.User_Name; }
        }
    }
}
