using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Clase helper que obtiene los paths de las propiedades
    /// </summary>
    public static class PropertyPathHelper
    {
        /// <summary>
        /// Obtiene los paths de todas las propiedades de una entidad
        /// </summary>
        /// <param name="type">Tipo</param>
        /// <param name="maxDepth">Profundidad máxima de exclusión</param>
        public static List<string> GetPropertyPaths(Type type, int maxDepth = 3)
        {
            // Only nested types on the current path are tracked. The root type is not, so a
            // property of the root's own type is expanded one level before the cycle stops.
            return GetPropertyPathsRecursive(type, maxDepth, "", new HashSet<Type>());
        }

        /// <summary>
        /// Obtener los paths de las propiedades de una entidad de forma recursiva
        /// </summary>
        /// <param name="type">Tipo de la entidad</param>
        /// <param name="depth">Profundidad</param>
        /// <param name="prefix">Prefijo para el paths</param>
        /// <param name="visited">Lista de los tipos que ya se han procesado</param>
        private static List<string> GetPropertyPathsRecursive(Type type, int depth, string prefix, HashSet<Type> visited)
        {
            // depth counts the levels still allowed. With maxDepth 3, "A.B.C" is reachable but
            // "A.B.C.D" is not.
            if (depth == 0 || type == typeof(string) || type.IsPrimitive || type.IsEnum)
            {
                return new List<string>();
            }

            var paths = new List<string>();
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var property in properties)
            {
                //Ignorar propiedades con parámetros de índice (como this[]) porque no tiene sentido en un path
                if (property.GetIndexParameters().Any())
                    continue;

                var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;

                // Verificar si la propiedad está marcada con Ignore
                if (property.IsDefined(typeof(IgnoreAttribute), inherit: true))
                {
                    //No incluir la propiedad o sus paths
                    continue;
                }

                // Complex properties and collections add only their leaf paths, never their own
                // name.
                var propertyPath = string.IsNullOrEmpty(prefix) ? property.Name : $"{prefix}.{property.Name}";

                if (IsSimpleType(propertyType))
                {
                    paths.Add(propertyPath);
                }
                else if (IsEnumerable(propertyType))
                {
                    // Only arrays and single-argument generics yield an element type, so a
                    // dictionary or non-generic collection adds no paths. A collection of strings
                    // or numbers adds none either, since the recursion returns nothing for those
                    // types.
                    var elementType = GetEnumerableElementType(propertyType);

                    if (elementType != null && !visited.Contains(elementType))
                    {
                        visited.Add(elementType);

                        var subPaths = GetPropertyPathsRecursive(elementType, depth - 1, propertyPath, visited);
                        paths.AddRange(subPaths);

                        // The type is removed after the branch so it can still appear under
                        // sibling properties; only cycles along one path are cut.
                        visited.Remove(elementType);
                    }
                }
                else if (!visited.Contains(propertyType))
                {
                    visited.Add(propertyType);

                    var subPaths = GetPropertyPathsRecursive(propertyType, depth - 1, propertyPath, visited);
                    paths.AddRange(subPaths);

                    visited.Remove(propertyType);
                }
            }

            return paths;
        }

        private static bool IsSimpleType(Type type)
        {
            return
                type.IsPrimitive ||
                type.IsEnum ||
                type == typeof(string) ||
                type == typeof(DateTime) ||
                type == typeof(decimal) ||
                type == typeof(Guid) ||
                type == typeof(TimeSpan);
        }

        private static bool IsEnumerable(Type type)
        {
            return typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(string);
        }

        private static Type GetEnumerableElementType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            else if (type.IsGenericType && type.GetGenericArguments().Length == 1)
            {
                return type.GetGenericArguments().First();
            }

            return null;
        }
    }
}
