// Stand-in for the runtime's part in COM events, which is not on this machine: where the runtime
// makes an event provider when a handler is added on a component, this makes it by hand.
using System;
using System.Runtime.InteropServices;

namespace ComEvents
{
    public static class EventProviders
    {
        /// <summary>
        /// Reads TEvent's ComEventInterfaceAttribute and creates its event provider for source,
        /// returned as TEvent. Dispose it through IDisposable.
        /// </summary>
        public static TEvent Create<TEvent>(object source) where TEvent : class
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, source);
        }
    }
}
