/*
 * Holds one record's values in private fields and exposes part of them through properties. Some
 * properties have only a getter and others only a setter, so those values can only be read, or
 * only be written, through this class's members.
 */
using Entities;
using System;
using System.Runtime.CompilerServices;

namespace PlatFormEntities
{
	public class YqsbEntity : ParentClass
	{
		private string _yqsb_ID;

		private string _sb_ym;

		private string _sb_no;

		private string _bgd_no;

		private string _dlzm_no;

		/// <summary>
		/// This is the only value-type field, so it is never null; unassigned, it holds
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _lj_date;

		private string _cmcode;

		private string _cmname;

		private string _yqyy;

		private string _yqyy_name;

		private string _zyfp_no;

		private string _inv_no;

		private string _note;

		private string _sb_flag;

		private string _sh_flag;

		private string _flag;

		private string _AddTime;

		private string _UpdateTime;

		/// <summary>
		/// No other property in the class carries this attribute with the "Key" argument.
		/// </summary>
		[Property("Key")]
		public string yqsb_ID
		{
			get
			{
				return _yqsb_ID;
			}
			set
			{
				_yqsb_ID = value;
			}
		}

		public string sb_ym
		{
			get
			{
				return _sb_ym;
			}
			set
			{
				_sb_ym = value;
			}
		}

		/// <summary>
		/// With no getter, the assigned value cannot be read back through this property.
		/// </summary>
		public string bgd_no
		{
			set
			{
				_bgd_no = value;
			}
		}

		public DateTime lj_date
		{
			get
			{
				return _lj_date;
			}
		}

		public string cmname
		{
			get
			{
				return _cmname;
			}
			set
			{
				_cmname = value;
			}
		}

		public string yqyy
		{
			set
			{
				_yqyy = value;
			}
		}

		/// <summary>
		/// With no setter, outside code cannot assign this value through the property.
		/// </summary>
		public string yqyy_name
		{
			get
			{
				return _yqyy_name;
			}
		}

		public string zyfp_no
		{
			get
			{
				return _zyfp_no;
			}
			set
			{
				_zyfp_no = value;
			}
		}

		public string inv_no
		{
			get
			{
				return _inv_no;
			}
		}

		public string note
		{
			get
			{
				return _note;
			}
		}

		public string sb_flag
		{
			get
			{
				return _sb_flag;
			}
		}

		public string sh_flag
		{
			get
			{
				return _sh_flag;
			}
			set
			{
				_sh_flag = value;
			}
		}

		public string flag
		{
			get
			{
				return _flag;
			}
		}

		public string UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
		}
	}
}
