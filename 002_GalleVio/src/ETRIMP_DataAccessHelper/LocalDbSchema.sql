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
