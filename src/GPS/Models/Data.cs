/*
 * Reads an embedded manifest resource from the assembly held in Consts.AssemblyData and
 * deserializes its JSON text with Json.NET as a list of the requested type. GraphParameters is a
 * plain record of two integers.
 */
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using System.IO;

namespace GPS.Models
{
    public class GetJSON<AnyType>
    {
        public List<AnyType> GetData(string path)
        {
            Stream data = Consts.AssemblyData.Assembly.GetManifestResourceStream(path);
            var json = "";
            using (var reader = new StreamReader(data))
            {
                json = reader.ReadToEnd();
            }
            return JsonConvert.DeserializeObject<List<AnyType>>(json);
               
        }
    }


    public class GraphParameters
    {
        public int neighbourBuildingIndex { get; set; }
        public int connections { get; set; }
    }
}
