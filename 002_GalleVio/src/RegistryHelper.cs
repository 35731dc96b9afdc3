using Microsoft.Win32;

namespace GalleVio
{
    /// <summary>
    /// 注册表操作
    /// </summary>
    public class RegistryHelper
    {

        /// <summary>
        /// 获取注册表中指定项的指定名称对应值
        /// </summary>
        /// <param name="subkey">如：@"SOFTWARE\ItemUpdater"</param>
        /// <param name="name">如：server</param>
        /// <returns></returns>
       public  string GetRegistryData(RegistryKey root,string subkey, string name)
        {
           

            // Any exception yields "", so a failed read looks the same as an empty or missing
            // value.
            try
            {
                RegistryKey rk = root.OpenSubKey(subkey);
                if (rk == null)
                {
                    // Reading can create the subkey as a side effect when it is missing.
                    rk = root.CreateSubKey(subkey);
                }
                return rk.GetValue(name, "").ToString();
            }
            catch 
            {
                return "";
            }
            finally
            { 
                // The caller's root key is closed here on every path, so it cannot be reused after
                // this call.
                root.Close(); 
            }

        }
       /// <summary>
       /// 在注册表中设置指定项的指定名称对应值;如果该项不存在会自动创建
       /// </summary>
       /// <param name="root">注册表根项</param>
       /// <param name="subkey">子项</param>
       /// <param name="name">名称</param>
       /// <param name="value">值</param>
       public void SetRegistryData(RegistryKey root, string subkey, string name, object value , RegistryValueKind kind)
       {
          
           RegistryKey rk = root.OpenSubKey(subkey, true);
           if (rk == null)
           {
               // A missing subkey is created, so writing never needs the key to exist beforehand.
               rk = root.CreateSubKey(subkey);
           }

           rk.SetValue(name, value, kind);
          
           // Closes the caller's root key; pass a fresh root on each call.
           root.Close(); 
       }
       /// <summary>
       /// 在注册表中删除指定项
       /// </summary>
       /// <param name="root">根项</param>
       /// <param name="subkey">指定项</param>
       /// <param name="name">名称</param>
       public void DeleteRegist(RegistryKey root, string subkey, string name)
       {
          
           RegistryKey rk = root.OpenSubKey(subkey, true);
           if (rk == null)
           {
               rk = root.CreateSubKey(subkey);
           }

           // An absent value is ignored rather than raising an exception.
           rk.DeleteValue(name, false);
           
           root.Close();
       }
       /// <summary>
       /// 判断指定项名是否存在
       /// </summary>
       /// <param name="root">根项</param>
       /// <param name="subkey">子项</param>
       /// <param name="name">名称</param>
       /// <returns></returns>
       public bool IsRegistryExist(RegistryKey root, string subkey, string name)
       {
          
           bool exist = false;
           // Checking existence can create the subkey when the caller has the rights to do so.
           RegistryKey rk = root.OpenSubKey(subkey);
           if (rk == null)
           {
               try { rk = root.CreateSubKey(subkey); }
               catch (System.Security.SecurityException) { }
               catch (System.UnauthorizedAccessException) { }
           }

           object obj = rk == null ? null : rk.GetValue(name);
           // Only a null value counts as missing; a stored empty string counts as present.
           if (obj == null)
           {
               exist = false;
           }
           else
           {
               exist = true;
           }
           
           root.Close();
           return exist;

       }

    }
}
