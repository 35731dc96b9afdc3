-- 本地申报库：作业用到的表。DataOperate 在默认库不存在时执行本文件建库；后续作业把各自的表加在这里。

-- 系统配置（设置中心：企业认证查看、远程申报）
CREATE TABLE IF NOT EXISTS t_syscfg_info (
    COMP_CODE       TEXT,
    ENTERPRISE_VIEW INTEGER,
    IS_REMOTE       INTEGER,
    SB_SYSTEM_PATH  TEXT
);

-- 保存在库中的选项xml（LoginStatus.DataBaseSource）
CREATE TABLE IF NOT EXISTS t_option_xml (
    OPTION_XML TEXT
);

-- 增值税发票电子底账（SeldaLix DzXmlToList：已在库的 fp_dm+fp_no 跳过）
CREATE TABLE IF NOT EXISTS t_fpcode_dz (
    fpcode_ID TEXT PRIMARY KEY,
    fp_dm     TEXT,
    fp_no     TEXT
);

-- 消费税发票（SeldaLix xfsDzXmlToList：已在库的 jkshm+inv_no 跳过）
CREATE TABLE IF NOT EXISTS t_xfsfp_info (
    xfsfp_ID TEXT PRIMARY KEY,
    jkshm    TEXT,
    inv_no   TEXT
);

-- 用户（ElraDor 用户管理：列表、新增、修改、查看、删除）
CREATE TABLE IF NOT EXISTS user_info (
    User_ID      TEXT PRIMARY KEY,
    User_Code    TEXT,
    User_LogName TEXT,
    User_Name    TEXT,
    Role_ID      TEXT,
    Role_Name    TEXT
);

-- 角色（新增/修改用户时的角色下拉）
CREATE TABLE IF NOT EXISTS role_info (
    Role_ID   TEXT PRIMARY KEY,
    Role_Name TEXT
);

-- 出口报关单（TelriRix 报关单逾期页面：按条件分页查询；按报关单号取全部商品行；
-- 读入：Excel 各行写入；导入报关单清单打印：按报关单号或结关日期取，打印后 dycs 打印次数加一；
-- 报关分配关系录入：所选行写入业务类型 dbfcode、dbfname）
CREATE TABLE IF NOT EXISTS t_ckbgd_info (
    ckbgd_ID     TEXT PRIMARY KEY,
    bgd_no       TEXT,
    spxh         TEXT,
    lj_date      TEXT,
    overdueState TEXT,
    sbzt         TEXT,
    xxjc         TEXT DEFAULT '',
    inv_no       TEXT,
    dbfname      TEXT,
    dbfcode      TEXT,
    cmcode       TEXT,
    cmname       TEXT,
    ggxh         TEXT,
    cj_qnt       REAL,
    cj_unitname  TEXT,
    mddname      TEXT,
    yb_price     REAL,
    yb_amt       REAL,
    yb_bzname    TEXT,
    note         TEXT,
    dycs         TEXT
);

-- 无信息备案（TelriRix 转无信息备案：所属期、批次下的报关单；sh_flag 审核标志，'1' 为审核通过；逾期页面的备案状态按此表）
CREATE TABLE IF NOT EXISTS t_wuxx_info (
    wuxx_ID TEXT PRIMARY KEY,
    bgd_no  TEXT,
    sb_ym   TEXT,
    sb_pc   TEXT,
    sh_flag TEXT,
    AddTime TEXT
);

-- 下拉列表代码表（风控记录 RiskControlRecord：纳税人市地、企业性质等代码的名称）
CREATE TABLE IF NOT EXISTS dropdown_list (
    code TEXT PRIMARY KEY,
    name TEXT
);

-- 行业目录（风控记录 RiskControlRecord：国标行业代码的名称）
CREATE TABLE IF NOT EXISTS hy_ml (
    hy_ml_code TEXT PRIMARY KEY,
    hy_ml_name TEXT
);

-- 业务类型(DBF 表)代码表（报关分配关系录入的下拉）
CREATE TABLE IF NOT EXISTS t_dbfcode_info (
    dbfcode TEXT PRIMARY KEY,
    dbfname TEXT
);

-- 附件从表（SeldaLix LoadEntitiesDictionary 读出表的各列；列取实体的附件字段 fj 附件、fj_name 附件名）
CREATE TABLE IF NOT EXISTS t_pub_asddFJ (fj BLOB, fj_name TEXT);
CREATE TABLE IF NOT EXISTS t_pub_bgqfj (fj BLOB, fj_name TEXT);
CREATE TABLE IF NOT EXISTS t_pub_fbfj (fj BLOB, fj_name TEXT);
CREATE TABLE IF NOT EXISTS t_pub_hzfj (fj BLOB, fj_name TEXT);

-- GalleVio PageQuery：Config/Query/Schema/cksh_info.xsd 的列，及 GetSqlstr/GetSqlstrWMArg 所取
CREATE TABLE IF NOT EXISTS t_cksh_info (
    cksh_ID    TEXT PRIMARY KEY,
    sb_ym      TEXT,
    sb_pc      TEXT,
    sb_no      TEXT,
    bgd_no     TEXT,
    inv_no     TEXT,
    jxs_date   TEXT,
    bicode     TEXT,
    yb_amt     REAL,
    yb_hl      REAL,
    rmb_amt    REAL,
    srpz_no    TEXT,
    sh_date    TEXT,
    jhfscode   TEXT,
    bkcode     TEXT,
    busicode   TEXT,
    sh_bicode  TEXT,
    sh_yb_amt  REAL,
    sh_yb_hl   REAL,
    sh_rmb_amt REAL,
    fh_user    TEXT,
    fh_addr    TEXT,
    fjksfh_yy  TEXT,
    fjkdfh_yy  TEXT,
    note       TEXT,
    sb_flag    TEXT,
    sh_flag    TEXT,
    bsy        TEXT,
    rsv_str    TEXT,
    flag       TEXT,
    UpdateTime TEXT
);

-- PageQuery：Config/Query/Schema/hwcksb_info.xsd 的列
CREATE TABLE IF NOT EXISTS t_hwcksb_info (
    hwcksb_ID TEXT PRIMARY KEY,
    sb_no     TEXT,
    ht_no     TEXT,
    item_no   TEXT,
    cmcode    TEXT,
    cmname    TEXT,
    cmunit    TEXT,
    qnt       REAL,
    usd_amt   REAL,
    note      TEXT,
    sb_flag   TEXT
);

-- 币别（PageQuery 名目表，Config/Query/MBconfig.xml：按 bicode 关联取 biname）
CREATE TABLE IF NOT EXISTS t_bicode_info (
    bicode TEXT PRIMARY KEY,
    biname TEXT
);

-- PageQuery 名目表：按 jhfscode 关联取 jhfsname
CREATE TABLE IF NOT EXISTS t_jhfscode_info (
    jhfscode TEXT PRIMARY KEY,
    jhfsname TEXT
);
