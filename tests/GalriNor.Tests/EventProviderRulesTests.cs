/*
 * Tests the event providers against ComObject, which plays the COM side. Each factory below builds
 * one provider over a fresh ComObject and maps two of its events onto the common Provider shape,
 * so one set of theories runs on every form. Theories pick forms by name through MemberData and
 * Open, then check which cookies were advised and unadvised, how often the connection point was
 * looked up, and how many times hear ran. xUnit builds a new class instance per test, so heard
 * starts at zero in each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GalriNor.Tests
{
    /// <summary>
    /// The rules the event providers rest on, on each form the providers are written in:
    /// add_ and remove_ methods reached through the explicit IXxxEvents_Event part (Message),
    /// public event accessors (BaseManage), and a Dispose that calls Finalize directly
    /// (BatchScore), through reflection (HardwareTest, BaseManage) or cleans up itself (SignIn,
    /// BatchEvaluation, KeypadManage). Removing the last sink is
    /// left out: it releases the connection point with Marshal.ReleaseComObject, which Mono
    /// refuses for a managed object.
    /// </summary>
    public class EventProviderRulesTests
    {
        int heard;

        // One instance, so that every wrap of it makes an equal delegate.
        readonly Action<int, int> hear;

        public EventProviderRulesTests()
        {
            hear = (id, value) => heard++;
        }

        /// <summary>
        /// One provider on a managed COM object, with two events A and B of the same shape, each
        /// handler wrapped so that the same Action gives equal delegates.
        /// </summary>
        sealed class Provider
        {
            /// <summary>
            /// These are the ComObject's own lists, filled in call order, so a test can compare
            /// them whole with Assert.Equal.
            /// </summary>
            public List<int> Advised, Unadvised;
            public Func<int> Lookups;
            /// <summary>
            /// RemoveA and RemoveB are set only by Message and BaseManage, the two forms in
            /// RemovalForms; the other factories leave them null.
            /// </summary>
            public Action<Action<int, int>> AddA, RemoveA, AddB, RemoveB;
            /// <summary>
            /// FireA and FireB call the given method on every sink still advised, so a sink added
            /// for the other event must ignore the call; Removal_matches_the_event_too relies on
            /// this.
            /// </summary>
            public Action FireA, FireB, Dispose;
        }

        /// <summary>
        /// Adds through the IMessageEvents_Event interface the provider implements; A is KeyStatus
        /// and B is DisplayFixedStatus, and both take two ints, so the Action converts directly.
        /// </summary>
        static Provider Message()
        {
            var com = new ComObject<IMessageEvents>();
            var provider = new IMessageEvents_EventProvider(com);
            IMessageEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyStatus += new IMessageEvents_KeyStatusEventHandler(h),
                RemoveA = h => events.KeyStatus -= new IMessageEvents_KeyStatusEventHandler(h),
                AddB = h => events.DisplayFixedStatus += new IMessageEvents_DisplayFixedStatusEventHandler(h),
                RemoveB = h => events.DisplayFixedStatus -= new IMessageEvents_DisplayFixedStatusEventHandler(h),
                FireA = () => com.Fire(s => s.KeyStatus(5, 1)),
                FireB = () => com.Fire(s => s.DisplayFixedStatus(5, 2)),
            };
        }

        /// <summary>
        /// Adds through public event accessors; A is KeyLanguage and B is KeyVibration, each
        /// wrapped with new so that a removal matches by delegate equality.
        /// </summary>
        static Provider BaseManage()
        {
            var com = new ComObject<IBaseManageEvents>();
            var provider = new IBaseManageEvents_EventProvider(com);
            IBaseManageEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyLanguage += new IBaseManageEvents_KeyLanguageEventHandler(h),
                RemoveA = h => events.KeyLanguage -= new IBaseManageEvents_KeyLanguageEventHandler(h),
                AddB = h => events.KeyVibration += new IBaseManageEvents_KeyVibrationEventHandler(h),
                RemoveB = h => events.KeyVibration -= new IBaseManageEvents_KeyVibrationEventHandler(h),
                FireA = () => com.Fire(s => s.KeyLanguage(1, 2)),
                FireB = () => com.Fire(s => s.KeyVibration(1, 1)),
            };
        }

        /// <summary>
        /// Each add builds a new lambda that passes on two of the event's arguments, key and status
        /// for A and key and ok for B, so this form can be added to but never removed from.
        /// </summary>
        static Provider BatchScore()
        {
            var com = new ComObject<IBatchScoreEvents>();
            var provider = new IBatchScoreEvents_EventProvider(com);
            IBatchScoreEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.DataDownload += (key, status, info) => h(key, status),
                AddB = h => events.KeyStatus += (tag, key, ok, value) => h(key, ok),
                FireA = () => com.Fire(s => s.DataDownload(5, 1, "done")),
                FireB = () => com.Fire(s => s.KeyStatus("t", 5, 1, "A")),
            };
        }

        static Provider HardwareTest()
        {
            var com = new ComObject<IHardwareTestEvents>();
            var provider = new IHardwareTestEvents_EventProvider(com);
            IHardwareTestEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyMonitorStatus += (tag, key, input, charge, volts, rf) => h(key, rf),
                AddB = h => events.KeyMonitorStatusIDAndSN += (tag, key, input, charge, volts, rf, sn) => h(key, rf),
                FireA = () => com.Fire(s => s.KeyMonitorStatus("t", 5, 1, 0, 2.75, 60)),
                FireB = () => com.Fire(s => s.KeyMonitorStatusIDAndSN("t", 5, 1, 0, 2.75, 60, "S9")),
            };
        }

        /// <summary>
        /// Each handler keeps two ints: A passes error and nodes, and B passes 0 and error, so B's
        /// first argument is always 0.
        /// </summary>
        static Provider SignIn()
        {
            var com = new ComObject<ISignInEvents>();
            var provider = new ISignInEvents_EventProvider(com);
            ISignInEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyStatus += (status, error, nodes, ids) => h(error, nodes),
                AddB = h => events.BackgroundSignInStatus += (status, error) => h(0, error),
                FireA = () => com.Fire(s => s.KeyStatus("in", 0, 2, "5,6")),
                FireB = () => com.Fire(s => s.BackgroundSignInStatus("bg", 4)),
            };
        }

        static Provider BatchEvaluation()
        {
            var com = new ComObject<IBatchEvaluationEvents>();
            var provider = new IBatchEvaluationEvents_EventProvider(com);
            IBatchEvaluationEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyStatus += (tag, key, ok, value) => h(key, ok),
                AddB = h => events.DataDownload += (key, status, info) => h(key, status),
                FireA = () => com.Fire(s => s.KeyStatus("t", 5, 1, "A")),
                FireB = () => com.Fire(s => s.DataDownload(6, 2, "done")),
            };
        }

        static Provider KeypadManage()
        {
            var com = new ComObject<IKeypadManageEvents>();
            var provider = new IKeypadManageEvents_EventProvider(com);
            IKeypadManageEvents_Event events = provider;
            return new Provider
            {
                Advised = com.Advised, Unadvised = com.Unadvised, Lookups = () => com.Lookups, Dispose = provider.Dispose,
                AddA = h => events.KeyConfig += new IKeypadManageEvents_KeyConfigEventHandler(h),
                AddB = h => events.KeyModelInfoEx += (key, model, hver, sver, serial) => h(key, model),
                FireA = () => com.Fire(s => s.KeyConfig(5, 30)),
                FireB = () => com.Fire(s => s.KeyModelInfoEx(6, 2, "1.0", "2.1", "S9")),
            };
        }

        public static IEnumerable<object[]> RemovalForms => new[] { new object[] { "Message" }, new object[] { "BaseManage" } };

        /// <summary>
        /// BaseManage appears in both lists, so it is checked for removal and for Dispose.
        /// </summary>
        public static IEnumerable<object[]> DisposeForms => new[] { "BatchScore", "HardwareTest", "BaseManage", "SignIn", "BatchEvaluation", "KeypadManage" }.Select(form => new object[] { form });

        /// <summary>
        /// Any name not matched, not only "HardwareTest", opens the HardwareTest form.
        /// </summary>
        static Provider Open(string name)
        {
            switch (name)
            {
                case "Message": return Message();
                case "BaseManage": return BaseManage();
                case "BatchScore": return BatchScore();
                case "SignIn": return SignIn();
                case "BatchEvaluation": return BatchEvaluation();
                case "KeypadManage": return KeypadManage();
                default: return HardwareTest();
            }
        }

        /// <summary>
        /// Removing before any add must not even look up the connection point. Removing a handler
        /// that was never added, beside one that was, must leave the added sink advised and called.
        /// </summary>
        [Theory]
        [MemberData(nameof(RemovalForms))]
        public void Removing_a_handler_never_added_changes_nothing(string form)
        {
            Provider p = Open(form);
            p.RemoveA(hear);
            Assert.Equal(0, p.Lookups());

            int other = 0;
            p.AddA((id, value) => other++);
            // hear was never added, so no cookie is unadvised, and the other lambda's sink still
            // runs once on FireA.
            p.RemoveA(hear);
            Assert.Empty(p.Unadvised);
            p.FireA();
            Assert.Equal(1, other);
        }

        [Theory]
        [MemberData(nameof(RemovalForms))]
        public void The_same_handler_added_twice_is_two_sinks(string form)
        {
            Provider p = Open(form);
            // Each add advises its own sink, as cookies 43 and 46, so one FireA runs hear twice
            // and heard reaches 2.
            p.AddA(hear);
            p.AddA(hear);
            Assert.Equal(2, p.Advised.Count);
            p.FireA();
            Assert.Equal(2, heard);

            // One removal unadvises only the first matching sink, cookie 43, and leaves 46, so the
            // next FireA brings heard to 3.
            p.RemoveA(hear);
            Assert.Equal(new[] { p.Advised[0] }, p.Unadvised);
            p.FireA();
            Assert.Equal(3, heard);
        }

        [Theory]
        [MemberData(nameof(RemovalForms))]
        public void Removal_matches_the_event_too(string form)
        {
            Provider p = Open(form);
            // hear is added to A as cookie 43 and to B as cookie 46; removing it from B must
            // unadvise only 46, so FireB reaches nobody and FireA still reaches hear once.
            p.AddA(hear);
            p.AddB(hear);

            p.RemoveB(hear);
            Assert.Equal(new[] { p.Advised[1] }, p.Unadvised);
            p.FireB();
            Assert.Equal(0, heard);
            p.FireA();
            Assert.Equal(1, heard);
        }

        [Theory]
        [MemberData(nameof(DisposeForms))]
        public void Dispose_unadvises_every_sink_by_its_own_cookie(string form)
        {
            // A provider disposed before any add must not look up the connection point, so Lookups
            // stays 0.
            Provider never = Open(form);
            never.Dispose();
            Assert.Equal(0, never.Lookups());

            Provider p = Open(form);
            // Three adds over two events advise cookies 43, 46 and 49 but look up the connection
            // point once. Dispose must unadvise them in that same order, which Assert.Equal on the
            // lists checks, and afterwards no fire reaches hear.
            p.AddA(hear);
            p.AddB(hear);
            p.AddA(hear);
            p.Dispose();
            Assert.Equal(p.Advised, p.Unadvised);
            p.FireA();
            p.FireB();
            Assert.Equal(0, heard);

            // Both fields were cleared, so the next add connects again.
            p.AddA(hear);
            // Two lookups: the one shared by the three adds before Dispose, and the one made by
            // this add.
            Assert.Equal(2, p.Lookups());
            p.FireA();
            // Only the new sink is advised, so one FireA gives heard 1.
            Assert.Equal(1, heard);
        }
    }
}
