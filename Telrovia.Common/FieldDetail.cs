/*
 * Plain settable description of a field: name, display label, CLR type and ordering position.
 */
using System;

namespace Telrovia.Common
{
    public class FieldDetail
    {
        public string Field { get; set; }
        public string DisplayName { get; set; }
        public Type Type { get; set; }
        public int OrderIndex { get; set; }
    }
}
