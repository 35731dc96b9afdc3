/*
 * Entity deriving from ParentClass with two string properties, Role_ID tagged Property("Key") and
 * Role_Name, each backed by a private field.
 */
using System;

namespace Entities
{
    public class role_info : ParentClass
    {
        public role_info()
        {
        }
        private String _Role_ID; 
        [Property("Key")]
        public String Role_ID {set {_Role_ID = value;} get {return _Role_ID;}} 
        private String _Role_Name; 
        public String Role_Name {set {_Role_Name = value;} get {return _Role_Name;}} 

    }
}
