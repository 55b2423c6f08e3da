// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Reads rows and field values from the data sources reports use (BindingSource, lists, DataTables, single objects).</summary>
    internal static class ReportData
    {
        /// <summary>The rows of a data source, following <paramref name="dataMember"/> (a dotted list property path).</summary>
        public static List<object> GetRows(object source, string dataMember)
        {
            List<object> rows = new List<object>();
            BindingSource bs = source as BindingSource;
            if (bs != null)
            {
                source = bs.DataSource;
                if (!string.IsNullOrEmpty(bs.DataMember))
                    dataMember = string.IsNullOrEmpty(dataMember) ? bs.DataMember : bs.DataMember + "." + dataMember;
                if (source is BindingSource)
                {
                    rows.AddRange(GetRows(source, dataMember));
                    return rows;
                }
            }
            if (source == null || source is Type)
                return rows;
            if (!string.IsNullOrEmpty(dataMember))
            {
                foreach (object item in Enumerate(source))
                {
                    object member = GetValue(item, dataMember);
                    if (member != null)
                        rows.AddRange(Enumerate(member));
                }
                return rows;
            }
            rows.AddRange(Enumerate(source));
            return rows;
        }

        static IEnumerable<object> Enumerate(object source)
        {
            IListSource listSource = source as IListSource;
            if (listSource != null)
                source = listSource.GetList();
            if (source is string || !(source is IEnumerable))
            {
                yield return source;
                yield break;
            }
            foreach (object item in (IEnumerable)source)
                yield return item;
        }

        public static bool HasProperty(object row, string name)
        {
            return row != null && TypeDescriptor.GetProperties(row).Find(name, true) != null;
        }

        /// <summary>Follows a dotted property path from <paramref name="row"/>; null when a step is missing.</summary>
        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path))
                return null;
            object value = row;
            foreach (string part in path.Split('.'))
            {
                if (value == null || value == DBNull.Value)
                    return null;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(value).Find(part, true);
                if (pd == null)
                {
                    var field = value.GetType().GetField(part);
                    if (field == null)
                        return null;
                    value = field.GetValue(value);
                    continue;
                }
                value = pd.GetValue(value);
            }
            return value == DBNull.Value ? null : value;
        }

        public static string Format(string format, object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            return string.Format(CultureInfo.CurrentCulture, format, value);
        }

        public static bool? ToBool(object value)
        {
            return DevExpress.Data.Filtering.Criteria.ToBool(value);
        }

        /// <summary>Orders values for sorting and grouping: nulls first, numbers by value, strings by the current culture.</summary>
        public static int Compare(object a, object b)
        {
            return DevExpress.Data.Filtering.Criteria.Order(a, b);
        }

        public static bool IsNumber(object value)
        {
            return DevExpress.Data.Filtering.Criteria.IsNumber(value);
        }
    }
}
