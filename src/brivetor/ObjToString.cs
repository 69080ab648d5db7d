/*
 * Turns an object graph into a loose JSON-like text, aimed at protobuf messages. ToStr fills the
 * primitive-type table, then WriteValue recurses, appending to one shared StringBuilder.
 * Primitives are written as they are, arrays and lists go in brackets, and dictionaries and other
 * objects go in braces as " name:value" pairs. For other objects, AddTypeProperties reflects the
 * public properties and fields once and caches them in a static dictionary for later calls.
 */
using Google.Protobuf.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace brivetor {
    public class ObjToString {
        /// <summary>
        /// Per-type member cache filled by AddTypeProperties; entries are never removed, so it
        /// grows with each distinct type written.
        /// </summary>
        private static Dictionary<Type, IList<PropertyMetadata>> type_properties = new Dictionary<Type, IList<PropertyMetadata>>();

        /// <summary>
        /// Info holds either a FieldInfo or a PropertyInfo, and IsField says which cast WriteValue
        /// must use.
        /// </summary>
        internal struct PropertyMetadata {
            public MemberInfo Info;
            public bool IsField;
            public Type Type;
        }

        /// <summary>
        /// Lookup is by exact runtime type, so unlisted types such as Guid fall through to the
        /// later branches.
        /// </summary>
        private static Dictionary<Type, bool> base_type = new Dictionary<Type, bool>();

        private static bool isinit = false;

        /// <summary>
        /// The isinit flag makes every call after the first a no-op.
        /// </summary>
        static void Init()
        {
            if (isinit == false)
            {
                isinit = true;
                base_type.Add(typeof(string), true);
                base_type.Add(typeof(float), true);
                base_type.Add(typeof(double), true);
                base_type.Add(typeof(int), true);
                base_type.Add(typeof(bool), true);
                base_type.Add(typeof(long), true);
                base_type.Add(typeof(byte), true);
                base_type.Add(typeof(char), true);
                base_type.Add(typeof(DateTime), true);
                base_type.Add(typeof(decimal), true);
                base_type.Add(typeof(sbyte), true);
                base_type.Add(typeof(short), true);
                base_type.Add(typeof(ushort), true);
                base_type.Add(typeof(uint), true);
                base_type.Add(typeof(ulong), true);
            }
        }
        /// <summary>
        /// Returns an empty string for null, since WriteValue then appends nothing.
        /// </summary>
        public static string ToStr(object obj)
        {
            Init();
            StringBuilder writer = new StringBuilder();
            WriteValue(obj, ref writer); 
            return writer.ToString();
        }

        static void WriteValue(object obj, ref StringBuilder writer)
        {
            // A null element still gets its trailing comma from the caller, so an array {1, null}
            // yields "[1,,]".
            if (obj == null)
                return;

            System.Type objType = obj.GetType();
            if (base_type.ContainsKey(objType))
            {
                // 基础类型
                writer.Append(obj);
            }
            else if (obj is Array)
            {
                // 数组
                writer.Append("[");
                // Every element is followed by a comma, so int[] {1, 2} yields "[1,2,]" and an
                // empty array yields "[]".
                foreach (var i in (Array)obj)
                {
                    WriteValue(i, ref writer);
                    writer.Append(",");
                }
                writer.Append("]");
            }
            else if (obj is IList)
            {
                writer.Append("[");
                foreach (var i in (IList)obj)
                {
                    WriteValue(i, ref writer);
                    writer.Append(",");
                }
                writer.Append("]");
            }
            else if (obj is IDictionary)
            {
                writer.Append("{\r\n");
                foreach (DictionaryEntry key in (IDictionary)obj)
                {
                    // Each key is cast to string, so only string-keyed dictionaries can be
                    // written; entries follow each other with no separator.
                    writer.AppendFormat(" {0}:", (string)key.Key);
                    WriteValue(key.Value, ref writer);
                }
                writer.Append("\r\n}");
            }
            else if (obj is Enum)
            {
                // Enums are written as their numeric value, not their name.
                writer.Append((int)obj);
            }
            else
            {
                writer.Append("{\r\n");
                // 非基础类型
                // protobuf对象
                AddTypeProperties(objType);
                // The lookup cannot miss here because AddTypeProperties has just ensured an entry
                // for objType.
                var properties = type_properties[objType];
                object propertieValue = null;
                foreach (var i in properties)
                {
                    if (i.IsField)
                    {
                        propertieValue = ((FieldInfo)i.Info).GetValue(obj);
                        // Null members are left out with their name, so a lone property A = 5
                        // gives a brace, a line break, " A:5", a line break and a closing brace.
                        if (propertieValue != null)
                        {
                            writer.AppendFormat(" {0}:", i.Info.Name);
                            WriteValue(propertieValue, ref writer);
                        }
                    }else
                    {
                        // 检查类型
                        PropertyInfo propertieInfo = (PropertyInfo)i.Info;
                        if (!propertieInfo.CanRead)
                            continue;
                        // Properties typed exactly as Type or as a protobuf descriptor are
                        // skipped, so the output covers message data and does not recurse into
                        // reflection metadata.
                        if (propertieInfo.PropertyType.Equals(typeof(Type))
                            || propertieInfo.PropertyType.Equals(typeof(EnumDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(FieldDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(FileDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(MessageDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(EnumDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(MethodDescriptor))
                            || propertieInfo.PropertyType.Equals(typeof(ServiceDescriptor)))
                            continue;
                        propertieValue = propertieInfo.GetValue(obj, null);
                        if (propertieValue != null)
                        {
                            writer.AppendFormat(" {0}:", i.Info.Name);
                            WriteValue(propertieValue, ref writer);
                        }
                    }
                }
                writer.Append("\r\n}");
            }
        }

        private static void AddTypeProperties(Type type)
        {
            if (type_properties.ContainsKey(type))
                return;
            IList<PropertyMetadata> properties
                = new List<PropertyMetadata>();
            // Public properties come first, then public fields, each in the order reflection
            // returns them.
            foreach (var i in type.GetProperties())
            {
                // Skips anything named Item, the default indexer name, which GetValue with no
                // index arguments could not read.
                if (i.Name == "Item")
                    continue;
                properties.Add(new PropertyMetadata() { Info = i, IsField = false });
            }
            foreach (var i in type.GetFields())
            {
                properties.Add(new PropertyMetadata() { Info = i, IsField = true });
            }
            try
            {
                // A duplicate Add throws ArgumentException; catching it keeps the list that was
                // cached first.
                type_properties.Add(type, properties);
            }catch(ArgumentException)
            {
                // ignore reapeated
            }
        }
    }


}
