/*
 * Holds process-wide static state: user and system names, system info and configuration entities,
 * paths, SQL and column lists, feedback type and menu and system data. Nothing here initializes
 * it, so references start null and drzt false until assigned.
 */
using System.Collections.Generic;
using static PlatFormEntities.SystemInfoEntities;
using System.Data;
using PlatFormEntities;
namespace GalleVio
{
    public class SysInformation
    {
        public static string UserName;

        public static string DeclarationSysName;

        public static SystemInfoEntity SysInfo;
        public static SystemConfigurationEntity SysCfgInfo;

        public static string ycFKPath;
        public static bool drzt;

        /// <summary>
        /// 软件安装目录
        /// </summary>
        public static string SBPath;

        public static List<string> listSql_Fk;
        public static List<string> listCol;


        /// <summary>
        /// Defaults to RDXX, the first member of FeedBackLXType, until some caller assigns it.
        /// </summary>
        public static CommonEnum.FeedBackLXType fkType;
        public static DataSet dsMainMenu;
        /// <summary>
        /// 系统固定数据表
        /// </summary>
        public static DataTable dsSysData;
    }
}
