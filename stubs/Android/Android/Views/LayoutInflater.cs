// Stand-in for Android's layout inflation: reads a layout of the app's Resources (layout/<name>.xml, following
// <include layout="@layout/…">) and creates one view per android:id, of the element's class: the stand-in view
// class of that full name (android.widget.TextView, androidx.appcompat.widget.Toolbar,
// mvvmcross.droidx.recyclerview.MvxRecyclerView…; a short name is looked up in android.widget and android.view),
// or a plain View for any other class (layouts, containers).

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Views
{
    internal static class LayoutInflater
    {
        #region Methods

        internal static void Inflate(Assembly app, string layout, IDictionary<int, View> views)
        {
            Inflate(app, ResourceTable.Load(app, "layout", layout), views);
        }

        private static void Inflate(Assembly app, XElement element, IDictionary<int, View> views)
        {
            if (element.Name.LocalName == "include")
            {
                string included = (string)element.Attribute("layout")!;
                Inflate(app, included[(included.IndexOf('/') + 1)..], views);
                return;
            }

            string? id = ResourceTable.Attribute(element, "id");
            int resourceId = id is null ? 0 : ResourceTable.IdOf(app, "Id", id[(id.IndexOf('/') + 1)..]);
            if (resourceId != 0)
            {
                views[resourceId] = (View)Activator.CreateInstance(ViewClass(element.Name.LocalName))!;
            }

            foreach (XElement child in element.Elements())
            {
                Inflate(app, child, views);
            }
        }

        private static Type ViewClass(string name)
        {
            string[] names = name.Contains('.') ? new[] { name } : new[] { "android.widget." + name, "android.view." + name };
            return typeof(View).Assembly.GetTypes().FirstOrDefault(type => typeof(View).IsAssignableFrom(type)
                && names.Any(n => string.Equals(n, type.FullName, StringComparison.OrdinalIgnoreCase))) ?? typeof(View);
        }

        #endregion
    }
}
