// Stand-in for the GxRzOcx ActiveX control (勾选认证 OCX of the tax digital-certificate device; COM, Windows only).
// Plain: SeldaLix only creates it (InvoiceHXDownLoad); it has no members and talks to no device.
namespace GxRzOcxLib
{
    public class GxRzOcx { }
}
