// Stand-in for Xamarin.Forms' Android backend: the activity that loads the app, and renderers for the
// elements that the app registers them for. Its screen is standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        /// <summary>
        /// Only stored here, where the Android backend inflates these layouts for the tab bar and
        /// toolbar.
        /// </summary>
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        /// <summary>
        /// Draws each element that has a renderer, now and as pages are put in later, then shows
        /// the first screen.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            foreach (var element in Platform.Descendants(application))
                Platform.Render(element);
            application.DescendantAdded += (sender, e) => Platform.Render(e.Element);
            Platform.Show(application, "");
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    /// <summary>
    /// The control here can be any object, where Xamarin.Forms' renderers hold an Android view.
    /// </summary>
    public abstract class ViewRenderer : IRegisterable
    {
        public View Element { get; private set; }
        public object Control { get; private set; }
        public Context Context => Forms.Context;

        internal void SetElement(View element)
        {
            var oldElement = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<View>(oldElement, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<View> e)
        {
        }

        protected void SetNativeControl(object control) => Control = control;
    }

    public static class Platform
    {
        static readonly BindableProperty RendererProperty =
            BindableProperty.CreateAttached("Renderer", typeof(ViewRenderer), typeof(Platform), null);

        public static ViewRenderer GetRenderer(VisualElement element) => (ViewRenderer)element.GetValue(RendererProperty);

        internal static IEnumerable<Element> Descendants(Element element) =>
            ((IElementController)element).LogicalChildren.SelectMany(child => new[] { child }.Concat(Descendants(child)));

        internal static void Render(Element element)
        {
            // Only views whose type has a registered handler get a renderer, where the Android
            // backend gives every visual element a default renderer.
            if (element is View view && GetRenderer(view) == null && Registrar.Registered.GetHandlerType(view.GetType()) != null)
            {
                var renderer = Registrar.Registered.GetHandlerForObject<ViewRenderer>(view);
                view.SetValue(RendererProperty, renderer);
                renderer.SetElement(view);
            }
        }

        // The screen: each page, the drawer's entries, each browser's address and each drawn control.
        internal static void Show(Element element, string indent)
        {
            var line = element is Page page ? (page.GetType().Name + " " + page.Title).TrimEnd()
                : element is WebView web ? "WebView " + (web.Source as UrlWebViewSource)?.Url
                : element is View view ? GetRenderer(view)?.Control?.ToString()
                : null;
            if (line != null)
            {
                Console.WriteLine(indent + line);
                indent += "  ";
            }
            if (element is ListView list)
                foreach (var cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems.OfType<TextCell>())
                    Console.WriteLine(indent + cell.Text);
            foreach (var child in ((IElementController)element).LogicalChildren)
                Show(child, indent);
        }
    }
}
