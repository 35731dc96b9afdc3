
/*
 * Describes a department as string properties over ParentClass, with depart_ID carrying
 * Property("Key").
 */
namespace Entities.Server
{
    public class depart_info : ParentClass
    {
        /// <summary>
        /// Unlike the other members, depart_ID is an auto-property with a public setter, so it is
        /// the only value outside code can assign.
        /// </summary>
        [Property("Key")]
        public string depart_ID { get; set; }

         /// <summary>
         /// Each remaining property has a private setter and no member of the class calls one, so
         /// these values cannot be set through the public surface of this class.
         /// </summary>
         private string _dp_no;
         public string DepartmentNo 
         {
            get { return _dp_no; }
            private set { _dp_no = value; }
         }

         private string _dpname;
         public string dpname
         {
             get { return _dpname; }
             private set { _dpname = value; }
         }  

         private string _dp_func;
         public string dp_func
         {
             get { return _dp_func; }
             private set { _dp_func = value; }
         }

         private string _dp_funcKey;
         public string dp_funcKey
         {
             get { return _dp_funcKey; }
             private set { _dp_funcKey = value; }
         }  

         private string _dp_Chinese;
         public string dp_Chinese
         {
             get { return _dp_Chinese; }
             private set { _dp_Chinese = value; }
         }  

         private string _AddUserID;
         public string AddUserID
         {
             get { return _AddUserID; }
             private set { _AddUserID = value; }
         }  

         /// <summary>
         /// Add and update times are kept as strings, so no date parsing or validation happens
         /// here.
         /// </summary>
         private string _AddTime;
         public string AddTime
         {
             get { return _AddTime; }
             private set { _AddTime = value; }
         }

         private string _UpdateUserID;
         public string UpdateUserID
         {
             get { return _UpdateUserID; }
             private set { _UpdateUserID = value; }
         }  

         private string _UpdateTime;
         public string UpdateTime
         {
             get { return _UpdateTime; }
             private set { _UpdateTime = value; }
         }
    }
}
