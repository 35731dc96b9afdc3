namespace ElraDor.Model
{
    /// <summary>
    /// 设置中心各页在 OptionXmlCommon.ReadOptionXml 结果中的下标；成员名即选项xml中 Options 下的元素名
    /// </summary>
    public enum OptionCollect
    {
        常规设置,
        报关单设置,
        认证设置,
        智能配单设置,
        明细采集设置,
        风控设置,
        开蓝补票设置,
        离境退税设置,
        显示业务类型
    }

    /// <summary>
    /// 功能模块；成员名与 GlobalSystemParam.ModulePermissions 中的权限名比对
    /// </summary>
    public enum FunctionModule
    {
        自定义设置,
        明细采集设置,
        认证设置,
        开蓝补票设置,
        风控设置,
        离境退税设置
    }
}
