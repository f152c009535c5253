/*
 * Removes and returns the first element of a list. It returns null instead of throwing when the
 * list is null or empty.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System.Collections.Generic;

    internal static class ListExtensionMethods {
        public static T Shift<T>(this List<T> list) where T : class {
            if (list == null || list.Count == 0) {
                return null;
            }

            T result = list[0];
            list.RemoveAt(0);
            return result;
        }
    }
}
