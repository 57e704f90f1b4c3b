// Stand-in for Prime31's Utils: logObject writes an object (a list item by item) to the log.
using System.Collections;
using System.Text;
using UnityEngine;

namespace Prime31
{
    public static class Utils
    {
        public static void logObject(object obj)
        {
            if (obj == null)
            {
                Debug.Log("null");
                return;
            }
            if (obj is IEnumerable list && !(obj is string))
            {
                StringBuilder sb = new StringBuilder("[");
                bool first = true;
                foreach (object item in list)
                {
                    if (!first) sb.Append(", ");
                    sb.Append(item);
                    first = false;
                }
                Debug.Log(sb.Append(']').ToString());
                return;
            }
            Debug.Log(obj.ToString());
        }
    }
}
