/*
 * Plain data holder for one country record whose six properties, gbcode_ID through eportName, are
 * all strings with public setters.
 */
using System;

namespace Entities
{
    public class Countries
    {
        public String gbcode_ID { get; set; }
      
        public String gbcode { get; set; }
      
        public String name { get; set; }
      
        public String  ename { get; set; }
       
        public String flag { get; set; }

        public String eportName { get; set; }
    }
}
