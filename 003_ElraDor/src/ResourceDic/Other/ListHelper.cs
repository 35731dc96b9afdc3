/*
 * Named list types: one of Values items, one of strings.
 */
using System.Collections.Generic;

namespace ElraDor.ResourceDic.Other
{
    public class ObjectList : List<Values> { }
    public class StringList : List<string> { }
}
