/*
 * Row of the SQL Server diagram table; definition holds each diagram's raw content as bytes.
 */
namespace Datos
{
    using System;
    
    public partial class sysdiagrams
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
