/*
 * Groups customs declarations for confirmation and checks them for duplicates. Bgd_Yf_Qnt blocks
 * on any conversion quantity that is not positive, saves the quantities through InsertYfQntData
 * and then starts the background worker. BindConfirmationData merges the rows of _confirmationDb
 * into one ConfirmationData entry per two-digit dbfcode. CheckDuplicateData queries each entry's
 * table, year name and sb_ym to fill DuplicateData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElraDor.Helper;
using Pb = ElraDor.WPFWindow;
using System.Collections.ObjectModel;
using TelriRix.Model;
using Entities.ExchangeRateEntities;
using GalleVio;
using TelriRix.WPFWindow;
using System.Windows;
using System.Data;

namespace TelriRix.ViewModel
{
    public partial class DataCheckVM : ObservableObject
    {
        /// <summary>
        /// 处理外销折算数据
        /// </summary>
        private void Bgd_Yf_Qnt()
        {
            try
            {
                //处理外销折算
                if (_yfQntShowCollection.Count(c => c.yf_qnt <= 0) > 0)
                {
                    // A zero or negative yf_qnt stops the whole step, so nothing is saved and the
                    // worker does not start.
                    Pb.BELMETRA_MessageBoxWPF.Show(null, "发现有未处理的折算数量，请检查处理后重试！");
                    return;
                }
                else
                {
                    // When the insert reports failure, the step returns before the worker starts,
                    // so the worker only runs on saved quantities.
                    if (InsertYfQntData() == false)
                    {
                        Pb.BELMETRA_MessageBoxWPF.Show(null, "处理失败，请检查后重试！");
                        return;
                    }
                }
                backGroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Exceptions are logged only; the user sees no message and the worker may not have
                // started.
                CommonFunctions.WriteExceptionLog(ex, "检查折算数量_更新");
            }
        }

        /// <summary>
        /// 绑定确认数据
        /// </summary>
        private void BindConfirmationData()
        {
            var tabName = string.Empty;
            foreach (var item in _confirmationDb)
            {
                // Codes are padded to two characters, so "5" and "05" land in the same entry.
                // Entries whose Bgd_no is null never match, so a new entry is added instead.
                if (ConfirmationData.Count(q => q.Dbfcode == item.dbfcode.PadLeft(2, '0')&&q.Bgd_no!=null) > 0)
                {
                    var model = ConfirmationData.Where(q => q.Dbfcode == item.dbfcode.PadLeft(2, '0') && q.Bgd_no!=null).ToList()[0];
                    // The key is bgd_no followed by spxh padded to three digits, e.g. "A1" plus
                    // "7" gives "A1007".
                    model.Bgd_no.Add(item.bgd_no + item.spxh.PadLeft(3, '0'));
                    model.Ckbgd_ID.Add(item.ckbgd_ID);
                    // The count text is rebuilt from the list size after each add, e.g. "2条记录".
                    model.BgdCount = model.Bgd_no.Count + "条记录";
                }
                else
                {
                    var bgdList = new List<string>();
                    var ckbgdList = new List<string>();
                    bgdList.Add(item.bgd_no + item.spxh.PadLeft(3, '0'));
                    ckbgdList.Add(item.ckbgd_ID);
                    ConfirmationData.Add(new CustomsDeclarationForDataConfirmation()
                    {
                        Bgd_no = bgdList,
                        Ckbgd_ID = ckbgdList,
                        BgdCount = "1条记录",
                        Dbfcode = item.dbfcode.PadLeft(2, '0'),
                        Dbfname = ComboBoxCollections_DBF.Where(q => q.dbfcode == item.dbfcode.PadLeft(2, '0')).ToList()[0].dbfname,
                        TabName = GetTabName(item.dbfcode.PadLeft(2, '0'), ref tabName),
                        SbYearName = tabName
                    });
                }
            }
            // Runs once, after every row has been grouped.
            AddConfirmationData();
        }
        /// <summary>
        /// 追加显示重复数据
        /// </summary>
        private void CheckDuplicateData()
        {
            // Cleared first, so repeated checks do not pile up old rows.
            DuplicateData.Clear();
            foreach (var model in ConfirmationData)
            {
                if (model.Ckbgd_ID != null)
                {
                    // Get_ID builds the ID string from the entry's whole Ckbgd_ID list, so one
                    // query covers the entry.
                    string ckbgdIds = Get_ID(model.Ckbgd_ID);
                    DataSet ds = _customerDeclarationQuery.SelectDuplicateData(model.TabName, model.SbYearName, sb_ym, ckbgdIds);
                    try
                    {
                        if (ds != null && ds.Tables.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                DuplicateData.Add(new CustomsDeclarationForInsertDbfTable()
                                {
                                    Bgd_no = dr["bgd_no"].ToString() + dr["spxh"].ToString().PadLeft(3, '0'),
                                    Dbfcode = model.Dbfcode,
                                    Dbfname = model.Dbfname,
                                    Sb_ym = sb_ym,
                                    TabName = model.TabName,
                                    SbYearName = model.SbYearName
                                });
                            }
                        }
                    }
                    finally
                    {
                        // The DataSet is disposed even if reading a row throws.
                        if (ds != null)
                            ds.Dispose();
                    }
                    // The sort runs inside the loop over all rows gathered so far. After the last
                    // entry, DuplicateData holds every entry's rows in Bgd_no order.
                    DuplicateData = new ObservableCollection<CustomsDeclarationForInsertDbfTable>(from r in DuplicateData
                                                                                                  orderby r.Bgd_no
                                                                                                  select r);
                    // Numbering restarts at 1 after each sort, so the final RowsNum values run
                    // 1..n in display order.
                    int Rownum = 0;
                    foreach (var item in DuplicateData)
                    {
                        Rownum++;
                        item.RowsNum = Rownum;
                    }
                }
            }
        }
    }
}
