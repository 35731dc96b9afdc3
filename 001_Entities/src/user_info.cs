/*
 * Holds one user's account, role, department, contact and audit data as a ParentClass entity, with
 * User_ID tagged by the Property("Key") attribute. Each property reads from its own private
 * backing field. Most properties also have a setter that writes straight to that field, with no
 * checks or conversion. Dates are plain DateTime values, while the add and update times are kept
 * as strings.
 */
using System;
using System.Data.SqlClient;

namespace Entities
{
	public class user_info : ParentClass
	{		
		string _User_ID;
		/// <summary>
		/// The Property("Key") attribute marks User_ID as this entity's key, in the same way that
		/// PaymentRecordId is tagged in PaymentRecord.
		/// </summary>
		[Property("Key")]
		public string User_ID
		{
			get
			{
				return _User_ID;
			}
			set
			{
				_User_ID = value;
			}
		}
		string _User_Code;
		/// <summary>
		/// gender, User_Pwd, birthday, dpcode_ID, title, tel_work and tel_mobile have only a getter,
		/// so code outside this class cannot assign them.
		/// </summary>
		public string User_Code
		{
			get
			{
				return _User_Code;
			}
			set
			{
				_User_Code=value;
			}
		}
		string _User_LogName;
		public string User_LogName
		{
			get
			{
				return _User_LogName;
			}
			set
			{
				_User_LogName=value;
			}
		}
		string _User_Name;
		public string User_Name
		{
			get
			{
				return _User_Name;
			}
			set
			{
				_User_Name=value;
			}
		}
		string _gender;
		public string gender
		{
			get
			{
				return _gender;
			}
		}
		string _User_Pwd;
		public string User_Pwd
		{
			get
			{
				return _User_Pwd;
			}
		}
		string _Role_ID;
		public string Role_ID
		{
			get
			{
				return _Role_ID;
			}
			set
			{
				_Role_ID=value;
			}
		}
		string _Role_Name;
		public string Role_Name
		{
			get
			{
				return _Role_Name;
			}
			set
			{
				_Role_Name=value;
			}
		}
		/// <summary>
		/// _birthday is a non-nullable DateTime, so until something writes it, it holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		DateTime _birthday;
		public DateTime birthday 
		{
			get
			{
				return _birthday;
			}
		}
		string _dpcode_ID;
		public string dpcode_ID
		{
			get
			{
				return _dpcode_ID;
			}
		}
		string _dpname;
		public string dpname
		{
			get
			{
				return _dpname;
			}
			set
			{
				_dpname=value;
			}
		}
		string _depart_ID;
		public string depart_ID
		{
			get
			{
				return _depart_ID;
			}
			set
			{
				_depart_ID=value;
			}
		}
		/// <summary>
		/// rs_date and rz_date are also non-nullable, so a missing value reads as
		/// DateTime.MinValue, unlike the nullable dates in PaymentRecord.
		/// </summary>
		DateTime _rs_date;
		public DateTime rs_date
		{
			get
			{
				return _rs_date;
			}
			set
			{
				_rs_date=value;
			}
		}
		string _headship;
		public string headship
		{
			get
			{
				return _headship;
			}
			set
			{
				_headship=value;
			}
		}
		DateTime _rz_date;
		public DateTime rz_date
		{
			get
			{
				return _rz_date;
			}
			set
			{
				_rz_date=value;
			}
		}
		string _title;
		public string title
		{
			get
			{
				return _title;
			}
		}
		string _tel_work;
		public string tel_work
		{
			get
			{
				return _tel_work;
			}
		}
		string _tel_home;
		public string tel_home
		{
			get
			{
				return _tel_home;
			}
			set
			{
				_tel_home=value;
			}
		}
		string _tel_mobile;
		public string tel_mobile
		{
			get
			{
				return _tel_mobile;
			}
		}
		string _email;
		public string email
		{
			get
			{
				return _email;
			}
			set
			{
				_email=value;
			}
		}
		string _details;
		public string details
		{
			get
			{
				return _details;
			}
			set
			{
				_details=value;
			}
		}
		string _AddUserID;
		public string AddUserID
		{
			get
			{
				return _AddUserID;
			}
			set
			{
				_AddUserID=value;
			}
		}
		/// <summary>
		/// AddTime and UpdateTime are strings, so any format written here is kept as it is;
		/// comparing or sorting them as times needs the caller to parse them.
		/// </summary>
		string _AddTime;
		public string AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				_AddTime=value;
			}
		}
		string _UpdateUserID;
		public string UpdateUserID
		{
			get
			{
				return _UpdateUserID;
			}
			set
			{
				_UpdateUserID=value;
			}
		}
		string _UpdateTime;
		public string UpdateTime
		{
			get
			{
				return _UpdateTime;
			}
			set
			{
				_UpdateTime=value;
			}
		}
		/// <summary>
		/// Like the other settable properties, XTTS_SD_ID stores whatever string is assigned,
		/// including null or empty, without validation.
		/// </summary>
		string _XTTS_SD_ID;
		public string XTTS_SD_ID
		{
			get
			{
				return _XTTS_SD_ID;
			}
			set
			{
				_XTTS_SD_ID=value;
			}
		}
	}
}
