/*
 * Holds one record as private fields, each exposed through a property that stores or returns it
 * unchanged, with no validation, so null, empty or duplicate values are kept as given. Several
 * properties have only a setter, so code outside the class can assign those values but never read
 * them back. Nothing here enforces an order in which properties must be set.
 */
using System;

namespace PlatFormEntities
{
    public class EnterpriceRDBGEntity
    {
        string rdbg_id;
        /// <summary>
        /// Write-only: the value is kept in rdbg_id, but no getter exists to read it.
        /// </summary>
        public string rdbg_ID
        {
            set
            {
                rdbg_id = value;
            }
        }

        string _sb_ym;
        public string sb_ym
        {
            get
            {
                return this._sb_ym;
            }
            set
            {
                this._sb_ym = value;
            }
        }
        /// <summary>
        /// A DateTime is a value type, so an unset sq_date reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        DateTime _sq_date;
        public DateTime sq_date
        {
            get
            {
                return this._sq_date;
            }
            set
            {
                this._sq_date = value;
            }
        }

        string _sb_no;
        /// <summary>
        /// Write-only like rdbg_ID, as are field_name, field_old, bgzdlx, flag and UpdateTime
        /// below.
        /// </summary>
        public string sb_no
        {
            set
            {
                this._sb_no = value;
            }
        }
        string _field_name;
        public string field_name
        {
            set
            {
                this._field_name = value;
            }
        }
        string _field_mean;
        public string  field_mean
        {
            get
            {
                return this._field_mean;
            }
            set
            {
                this._field_mean = value;
            }
        }

        string  _field_old;
        public string field_old
        {
            set
            {
                this._field_old = value;
            }
        }
        string _field_new;
        /// <summary>
        /// Paired with the write-only field_old, only the new value can be read back.
        /// </summary>
        public string field_new
        {
            get
            {
                return this._field_new;
            }
            set
            {
                this._field_new = value;
            }
        }
        string _fszl;
        public string fszl
        {
            get
            {
                return this._fszl;
            }
            set
            {
                this._fszl = value;
            }
        }
        string _note;
        public string note
        {
            get
            {
                return this._note;
            }
            set
            {
                this._note = value;
            }
        }
        string _sb_flag;
        public string   sb_flag { 
            get { return this._sb_flag;}
            set { this._sb_flag = value; } }
        string _sh_flag;
        public string sh_flag {
            get
            {
                return this._sh_flag;
            }
            set
            {
                this._sh_flag = value;
            }
        }
        string _bsy;
        public string bsy
        {
            get
            {
                return this._bsy;
            }
            set
            {
                this._bsy = value;
            }
        }

        string _bgzdlx;
        public string bgzdlx
        {
            set
            {
                this._bgzdlx = value;
            }
        }
        string _flag;
        public string flag
        {
            set
            {
                this._flag = value;
            }
        }
        string _addtime;
        /// <summary>
        /// Kept as a string rather than a DateTime, so any text is accepted and nothing checks that
        /// it parses as a time.
        /// </summary>
        public string AddTime
        {
            get
            {
                return this._addtime;
            }
            set
            {
                this._addtime = value;
            }
        }
        string _updatetime;
        /// <summary>
        /// Unlike AddTime, this has no getter, so the stored text cannot be read back.
        /// </summary>
        public string UpdateTime
        {
            set
            {
                this._updatetime = value;
            }

        }

    }
}
