using System.Linq;

namespace CommonComponents.Dal
{
    /// <summary>
    /// The name of a DAL object: module, schema and object name.
    /// </summary>
    public class DalObjectId
    {
        public DalObjectId(string moduleName, string schemaName, string objectName)
        {
            ModuleName = moduleName;
            SchemaName = schemaName;
            ObjectName = objectName;
        }

        public string ModuleName { get; private set; }

        public string SchemaName { get; private set; }

        public string ObjectName { get; private set; }

        /// <summary>
        /// The non-empty parts joined with dots, e.g. "module.schema.object".
        /// </summary>
        public string GetFullObjectName()
        {
            return string.Join(".", new[] { ModuleName, SchemaName, ObjectName }.Where(part => !string.IsNullOrEmpty(part)));
        }
    }
}
