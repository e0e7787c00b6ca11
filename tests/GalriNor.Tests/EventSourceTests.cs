using System;
using System.Collections.Generic;
using Xunit;

namespace GalriNor.Tests
{
    public class EventSourceTests
    {
        readonly List<string> calls = new List<string>();

        void Call(string eventName, params object[] args) => calls.Add(eventName + " " + string.Join(" ", args));

        /// <summary>
        /// Subscribes a first and a second handler through the source's _Event interface, fires
        /// each event through the source interface on every advised sink, then removes the first
        /// handler: its sink is unadvised by its own cookie and only the second still hears.
        /// </summary>
        void Delivers<TSource, TEvents>(Func<ComObject<TSource>, TEvents> newProvider,
            Action<TEvents> addFirst, Action<TEvents> removeFirst, Action<TSource> fireFirst, string first,
            Action<TEvents> addSecond, Action<TSource> fireSecond, string second) where TSource : class
        {
            var com = new ComObject<TSource>();
            TEvents events = newProvider(com);
            addFirst(events);
            addSecond(events);

            com.Fire(fireFirst);
            Assert.Equal(new[] { first }, calls);
            com.Fire(fireSecond);
            Assert.Equal(new[] { first, second }, calls);

            removeFirst(events);
            Assert.Equal(new[] { com.Advised[0] }, com.Unadvised);
            calls.Clear();
            com.Fire(fireFirst);
            com.Fire(fireSecond);
            Assert.Equal(new[] { second }, calls);
        }

        [Fact]
        public void BaseConnection_delivers_BaseOnLine_and_DebugDate()
        {
            IBaseConnectionEvents_BaseOnLineEventHandler onLine = (id, state) => Call("BaseOnLine", id, state);
            Delivers<IBaseConnectionEvents, IBaseConnectionEvents_Event>(com => new IBaseConnectionEvents_EventProvider(com),
                e => e.BaseOnLine += onLine, e => e.BaseOnLine -= onLine, s => s.BaseOnLine(3, 1), "BaseOnLine 3 1",
                e => e.DebugDate += (id, type, value) => Call("DebugDate", id, type, value), s => s.DebugDate(4, 7, "rx"), "DebugDate 4 7 rx");
        }
    }
}
