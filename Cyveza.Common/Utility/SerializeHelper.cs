using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cyveza.Common.Utility
{
    /// <summary>
    /// Binary files of [Serializable] objects (BinaryFormatter).
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// Writes the object to the file, after what it holds when append is true; false when
        /// it can't be written.
        /// </summary>
        public static bool WriteToBinaryFile<T>(string filePath, T objectToWrite, bool append)
        {
            try
            {
                using (Stream stream = File.Open(filePath, append ? FileMode.Append : FileMode.Create))
                    new BinaryFormatter().Serialize(stream, objectToWrite);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The first object in the file; false (and default) when the file is missing, can't be
        /// read or holds no T. Only the types that a T can hold are made (TypesOf).
        /// </summary>
        public static bool ReadFromBinaryFile<T>(string filePath, out T value)
        {
            value = default;
            try
            {
                using (Stream stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (new BinaryFormatter { Binder = new TypesOf(typeof(T)) }.Deserialize(stream) is T read)
                    {
                        value = read;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Binds only T, the types of its serialized fields, their elements and type arguments,
        /// and the serializable types of the same assembly that derive from any of them; any
        /// other type named in the file fails the read before an object of it is made.
        /// </summary>
        class TypesOf : SerializationBinder
        {
            readonly HashSet<Type> allowed = new HashSet<Type>();

            public TypesOf(Type root)
            {
                Add(root);
            }

            void Add(Type type)
            {
                if (type == typeof(object) || !allowed.Add(type))
                    return;
                if (type.HasElementType)
                    Add(type.GetElementType());
                foreach (var argument in type.GetGenericArguments())
                    Add(argument);
                if (!type.IsSealed)
                    foreach (var derived in TypesIn(type.Assembly).Where(t => t.IsSerializable && type.IsAssignableFrom(t)))
                        Add(derived);
                for (var declaring = type; declaring != null; declaring = declaring.BaseType)
                    foreach (var field in declaring.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!field.IsNotSerialized)
                            Add(field.FieldType);
            }

            static IEnumerable<Type> TypesIn(Assembly assembly)
            {
                try
                {
                    return assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    return e.Types.Where(t => t != null);
                }
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType($"{typeName}, {assemblyName}");
                if (type == null || !allowed.Contains(type))
                    throw new SerializationException($"{typeName} is not a type the file may hold");
                return type;
            }
        }
    }
}
