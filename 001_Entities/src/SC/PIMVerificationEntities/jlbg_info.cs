/*
 * Holds one record as private fields behind properties, with jlbg_ID marked by a Property
 * attribute that carries "Key". Four properties, sb_ym, jhfpl, sh_flag and bsy, have getters only.
 * This class never assigns them, so through its own code they read as null or zero.
 */
namespace Entities.SC.PIMVerificationEntities
{
	/// <summary>
	///jlbg_info数据实体类
	/// </summary>
	public class jlbg_info :ParentClass 
	{
		
		
		#region 构造
		public jlbg_info()
		{			
		}

		#endregion
		
		#region 主键
		private string _jlbg_ID;
		[Property("Key")]
		public string jlbg_ID
		{
			get
			{
				return _jlbg_ID;
			}
			set
			{
				_jlbg_ID = value;
			}
		}
		#endregion 主键

		#region 字段属性
		private string _sb_ym;
		public string sb_ym
		{
			get
			{
				return _sb_ym;
			}
		}

		private decimal _jhfpl;
		public decimal jhfpl
		{
			get
			{
				return _jhfpl;
			}
		}

		/// <summary>
		/// jhfpl_new is writable while jhfpl is not, so assigning jhfpl_new leaves jhfpl unchanged.
		/// </summary>
		private decimal _jhfpl_new;
		public decimal jhfpl_new
		{
			get
			{
				return _jhfpl_new;
			}
			set
			{
				_jhfpl_new = value;
			}
		}

		private string _note;
		public string note
		{
			get
			{
				return _note;
			}
			set
			{
				_note = value;
			}
		}

		private string _sb_flag;
		public string sb_flag
		{
			get
			{
				return _sb_flag;
			}
			set
			{
				_sb_flag = value;
			}
		}

		private string _sh_flag;
		public string sh_flag
		{
			get
			{
				return _sh_flag;
			}
		}

		private string _bsy;
		public string bsy
		{
			get
			{
				return _bsy;
			}
		}

		private string _flag;
		public string flag
		{
			get
			{
				return _flag;
			}
			set
			{
				_flag = value;
			}
		}

		private string _UpdateTime;
		/// <summary>
		/// Stored as text with no format check.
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
