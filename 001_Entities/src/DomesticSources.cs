/*
 * Data holder for a domestic source: string code, name and eportName.
 */
using System;

namespace Entities
{
    public class DomesticSources
    {
        public String code { get; set; }
        public String name { get; set; }

        public String eportName { get; set; }
    }
}
