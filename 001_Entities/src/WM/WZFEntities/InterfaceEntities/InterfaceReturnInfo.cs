/*
 * Holds EntrustList and ReceiptItems as plain string lists, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Entities.WM.WZFEntities.InterfaceEntities
{
    public class InterfaceReturnInfo
    {
        public List<String> EntrustList;
        public List<String> ReceiptItems;
    }
}
