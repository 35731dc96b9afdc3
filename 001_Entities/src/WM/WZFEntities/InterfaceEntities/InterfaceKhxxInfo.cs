/*
 * Groups public list fields EntrustList and ReceiptItems; both stay null until a caller assigns
 * them.
 */
using System.Collections.Generic;

namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceKhxxInfo
    {
        //委托书结构
        public List<InterfaceWtdbInfo> EntrustList;
        //入单结构
        public List<InterfaceRdxxInfo> ReceiptItems;
    }
}
