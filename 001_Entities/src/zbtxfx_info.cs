/*
 * Holds ten string settings in private fields, declared together above the constructor. Each field
 * is read and written through a matching property that adds no logic. The class extends
 * ParentClass. The empty constructor leaves every value null, so readers must handle null for any
 * setting not yet assigned.
 */
using System;
namespace Entities
{
	/// <summary>
	///zbtxfx_info数据实体类
	/// </summary>
	public class zbtxfx_info :ParentClass 
	{
		/// <summary>
		/// Every field is exposed through a property with a getter and a setter.
		/// </summary>
		private string _tID;
		private string _Caption;
		private string _Note;
		private string _Query;
		private string _DisCol;
		private string _DisName;
		private string _ShowType;
		private string _Version;
		private string _AddWhere;
		private string _UpdateTime;
		
		#region 构造
		public zbtxfx_info(){}
		#endregion

		#region 字段属性
		public string tID
		{
			get
			{
				return _tID;
			}
                set
                {
                    _tID = value;
                }
		}

		public string Caption
		{
			get
			{
				return _Caption;
			}
                set
                {
                    _Caption = value;
                }
		}

		public string Note
		{
			get
			{
				return _Note;
			}
                set
                {
                    _Note = value;
                }
		}

		/// <summary>
		/// Query is stored exactly as given; this class does not inspect, escape or validate its
		/// text.
		/// </summary>
		public string Query
		{
			get
			{
				return _Query;
			}
                set
                {
                    _Query = value;
                }
		}

		public string DisCol
		{
			get
			{
				return _DisCol;
			}
                set
                {
                    _DisCol = value;
                }
		}

		public string DisName
		{
			get
			{
				return _DisName;
			}
                set
                {
                    _DisName = value;
                }
		}

		public string ShowType
		{
			get
			{
				return _ShowType;
			}
                set
                {
                    _ShowType = value;
                }
		}

		/// <summary>
		/// Version is kept as a string, and nothing here parses it as a number.
		/// </summary>
		public string Version
		{
			get
			{
				return _Version;
			}
                set
                {
                    _Version = value;
                }
		}

		/// <summary>
		/// AddWhere is likewise raw text that passes through unchanged.
		/// </summary>
		public string AddWhere
		{
			get
			{
				return _AddWhere;
			}
                set
                {
                    _AddWhere = value;
                }
		}

		/// <summary>
		/// UpdateTime is a string rather than a DateTime, so its format is not enforced.
		/// </summary>
		public string UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
                set
                {
                    _UpdateTime = value;
                }
		}





		#endregion //字段属性
		
	}
}
