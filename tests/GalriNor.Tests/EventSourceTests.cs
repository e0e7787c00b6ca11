/*
 * Checks that each event provider turns handlers subscribed on its _Event interface into
 * deliveries when the matching source method is fired, and that removing a handler stops its
 * deliveries. Every handler records each delivery as one text line in a shared list through Call,
 * and each test compares that list with exact expected lines. Most tests pass two events to the
 * generic Delivers helper, which subscribes both, fires both, removes the first and fires again.
 * The SelfExercise test does the same steps by hand with two handlers on its single event. The
 * assertions also compare the source object's Advised and Unadvised records, requiring that
 * removing a handler unadvises exactly the first advised entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xunit;

namespace GalriNor.Tests
{
    /// <summary>
    /// Every expected string in these tests is built from Call's formatting, so a change to its
    /// separator or number format must be matched in each expected line below.
    /// </summary>
    public class EventSourceTests
    {
        /// <summary>
        /// Ordered log of deliveries, one line per handler call. xUnit creates a new class instance
        /// for each test, so the list starts empty in every test; Delivers still clears it because
        /// one test runs Delivers twice.
        /// </summary>
        readonly List<string> calls = new List<string>();

        /// <summary>
        /// Joins the event name and each argument with single spaces, formatting every argument
        /// with the invariant culture so that a double such as 2.5 becomes "2.5" on any machine. A
        /// null argument becomes an empty field, and with no arguments the line ends in a trailing
        /// space, so Call("x") yields "x ".
        /// </summary>
        void Call(string eventName, params object[] args) =>
            calls.Add(eventName + " " + string.Join(" ", args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture))));

        /// <summary>
        /// Subscribes a first and a second handler through the source's _Event interface, fires
        /// each event through the source interface on every advised sink, then removes the first
        /// handler: its sink is unadvised by its own cookie and only the second still hears.
        /// </summary>
        void Delivers<TSource, TEvents>(Func<ComObject<TSource>, TEvents> newProvider,
            Action<TEvents> addFirst, Action<TEvents> removeFirst, Action<TSource> fireFirst, string first,
            Action<TEvents> addSecond, Action<TSource> fireSecond, string second) where TSource : class
        {
            // Cleared first because earlier lines from a previous run in the same test would break
            // the exact list comparisons below.
            calls.Clear();
            // A fresh source object per run keeps Advised and Unadvised limited to this run's two
            // subscriptions, which the index 0 check after removal depends on.
            var com = new ComObject<TSource>();
            TEvents events = newProvider(com);
            // The first handler is added before the second so that, as the assertion after removal
            // expects, its advise is the one recorded at Advised[0].
            addFirst(events);
            addSecond(events);

            // Each Fire must add exactly one line; a list equal to just the first line shows that
            // the second event's handler did not also react.
            com.Fire(fireFirst);
            Assert.Equal(new[] { first }, calls);
            // The list is not cleared between the two fires, so this check also requires that
            // deliveries arrive in the order they were fired.
            com.Fire(fireSecond);
            Assert.Equal(new[] { first, second }, calls);

            // Removal goes through removeFirst, which passes the same delegate instance that
            // addFirst subscribed.
            removeFirst(events);
            // Requires exactly one unadvise, carrying the first advised entry; an unadvise of the
            // second sink as well, or none at all, fails here.
            Assert.Equal(new[] { com.Advised[0] }, com.Unadvised);
            // Cleared so the checks below see only deliveries made after the removal.
            calls.Clear();
            // Both events are fired again, yet only the second handler's line may appear, showing
            // that the removed handler is gone and the remaining one still works.
            com.Fire(fireFirst);
            com.Fire(fireSecond);
            Assert.Equal(new[] { second }, calls);
        }

        /// <summary>
        /// Each test below keeps its first handler in a typed local so the same instance reaches
        /// both += and -=; a second, identical lambda would be a different delegate and -= would
        /// not remove the subscribed one. The second handler is written inline because it is never
        /// removed.
        /// </summary>
        [Fact]
        public void BaseConnection_delivers_BaseOnLine_and_DebugDate()
        {
            // Ints and the string "rx" pass through Call unchanged, so the expected lines are the
            // fired arguments joined with spaces.
            IBaseConnectionEvents_BaseOnLineEventHandler onLine = (id, state) => Call("BaseOnLine", id, state);
            Delivers<IBaseConnectionEvents, IBaseConnectionEvents_Event>(com => new IBaseConnectionEvents_EventProvider(com),
                e => e.BaseOnLine += onLine, e => e.BaseOnLine -= onLine, s => s.BaseOnLine(3, 1), "BaseOnLine 3 1",
                e => e.DebugDate += (id, type, value) => Call("DebugDate", id, type, value), s => s.DebugDate(4, 7, "rx"), "DebugDate 4 7 rx");
        }

        [Fact]
        public void BaseManage_delivers_BaseMatchCode_MatchStatus_and_MatchStatusEx()
        {
            // MatchStatusEx receives its versions as the strings "4.1" and "5.2", so they appear
            // verbatim, while MatchStatus receives the integers 4 and 5.
            IBaseManageEvents_MatchStatusEventHandler matchStatus = (key, model, hver, sver, serial) => Call("MatchStatus", key, model, hver, sver, serial);
            Delivers<IBaseManageEvents, IBaseManageEvents_Event>(com => new IBaseManageEvents_EventProvider(com),
                e => e.MatchStatus += matchStatus, e => e.MatchStatus -= matchStatus, s => s.MatchStatus(12, 3, 4, 5, "A1"), "MatchStatus 12 3 4 5 A1",
                e => e.MatchStatusEx += (key, model, hver, sver, serial) => Call("MatchStatusEx", key, model, hver, sver, serial), s => s.MatchStatusEx(13, 3, "4.1", "5.2", "B2"), "MatchStatusEx 13 3 4.1 5.2 B2");
            // A second run on a new source and provider swaps roles: MatchStatus, removed in the
            // first run, is here the handler that survives, and BaseMatchCode gets covered as the
            // removed event.
            IBaseManageEvents_BaseMatchCodeEventHandler matchCode = (id, code) => Call("BaseMatchCode", id, code);
            Delivers<IBaseManageEvents, IBaseManageEvents_Event>(com => new IBaseManageEvents_EventProvider(com),
                e => e.BaseMatchCode += matchCode, e => e.BaseMatchCode -= matchCode, s => s.BaseMatchCode(1, "12345678"), "BaseMatchCode 1 12345678",
                e => e.MatchStatus += (key, model, hver, sver, serial) => Call("MatchStatus", key, model, hver, sver, serial), s => s.MatchStatus(14, 3, 4, 5, "C3"), "MatchStatus 14 3 4 5 C3");
        }

        [Fact]
        public void BatchEvaluation_delivers_KeyStatus_and_DataDownload()
        {
            IBatchEvaluationEvents_KeyStatusEventHandler keyStatus = (tag, key, ok, value) => Call("KeyStatus", tag, key, ok, value);
            Delivers<IBatchEvaluationEvents, IBatchEvaluationEvents_Event>(com => new IBatchEvaluationEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, 1, "A"), "KeyStatus t 5 1 A",
                e => e.DataDownload += (key, status, info) => Call("DataDownload", key, status, info), s => s.DataDownload(6, 2, "done"), "DataDownload 6 2 done");
        }

        [Fact]
        public void BatchScore_delivers_KeyStatus_and_DataDownload()
        {
            IBatchScoreEvents_KeyStatusEventHandler keyStatus = (tag, key, ok, value) => Call("KeyStatus", tag, key, ok, value);
            // Same shape as BatchEvaluation; the fired value "90" is a string, so it lands in the
            // line unformatted.
            Delivers<IBatchScoreEvents, IBatchScoreEvents_Event>(com => new IBatchScoreEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, 1, "90"), "KeyStatus t 5 1 90",
                e => e.DataDownload += (key, status, info) => Call("DataDownload", key, status, info), s => s.DataDownload(6, 2, "done"), "DataDownload 6 2 done");
        }

        [Fact]
        public void BatchVote_delivers_KeyStatus_and_KeyStatusSN()
        {
            // The KeyStatusSN handler takes the serial second and the type third, unlike
            // KeyStatus, and each expected line follows its own handler's parameter order.
            IBatchVoteEvents_KeyStatusEventHandler keyStatus = (msg, type, hardware, buffer) => Call("KeyStatus", msg, type, hardware, buffer);
            Delivers<IBatchVoteEvents, IBatchVoteEvents_Event>(com => new IBatchVoteEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("m", 5, 1, "B"), "KeyStatus m 5 1 B",
                e => e.KeyStatusSN += (msg, sn, type, buffer) => Call("KeyStatusSN", msg, sn, type, buffer), s => s.KeyStatusSN("m", "S9", 2, "C"), "KeyStatusSN m S9 2 C");
        }

        [Fact]
        public void Choices_delivers_KeyStatus_and_KeyStatusSN()
        {
            // The double time 1.5 is written as "1.5" because Call formats with the invariant
            // culture; with a culture that uses a decimal comma the line would read "1,5" and the
            // comparison would not match.
            IChoicesEvents_KeyStatusEventHandler keyStatus = (tag, key, value, time) => Call("KeyStatus", tag, key, value, time);
            Delivers<IChoicesEvents, IChoicesEvents_Event>(com => new IChoicesEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, "A", 1.5), "KeyStatus t 5 A 1.5",
                e => e.KeyStatusSN += (tag, sn, value, time) => Call("KeyStatusSN", tag, sn, value, time), s => s.KeyStatusSN("t", "S9", "B", 2.5), "KeyStatusSN t S9 B 2.5");
        }

        [Fact]
        public void Cloze_delivers_KeyStatus_and_KeyStatusSN()
        {
            IClozeEvents_KeyStatusEventHandler keyStatus = (tag, key, value, time) => Call("KeyStatus", tag, key, value, time);
            Delivers<IClozeEvents, IClozeEvents_Event>(com => new IClozeEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, "word", 1.5), "KeyStatus t 5 word 1.5",
                e => e.KeyStatusSN += (tag, sn, value, time) => Call("KeyStatusSN", tag, sn, value, time), s => s.KeyStatusSN("t", "S9", "other", 2.5), "KeyStatusSN t S9 other 2.5");
        }

        [Fact]
        public void Election_delivers_KeyStatus_and_Elector()
        {
            IElectionEvents_KeyStatusEventHandler keyStatus = (tag, key, ok, value) => Call("KeyStatus", tag, key, ok, value);
            Delivers<IElectionEvents, IElectionEvents_Event>(com => new IElectionEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, 1, "A"), "KeyStatus t 5 1 A",
                e => e.Elector += (tag, key, ok, value) => Call("Elector", tag, key, ok, value), s => s.Elector("t", 6, 0, "B"), "Elector t 6 0 B");
        }

        [Fact]
        public void Evaluation_delivers_KeyStatus_and_KeyStatusSN()
        {
            IEvaluationEvents_KeyStatusEventHandler keyStatus = (tag, key, value) => Call("KeyStatus", tag, key, value);
            // KeyStatus here has three parameters while KeyStatusSN has four, so the two expected
            // lines carry different field counts.
            Delivers<IEvaluationEvents, IEvaluationEvents_Event>(com => new IEvaluationEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, "4"), "KeyStatus t 5 4",
                e => e.KeyStatusSN += (tag, sn, value, time) => Call("KeyStatusSN", tag, sn, value, time), s => s.KeyStatusSN("t", "S9", "3", 2.5), "KeyStatusSN t S9 3 2.5");
        }

        [Fact]
        public void Examination_delivers_ExamProgress_and_ClearCounter()
        {
            IExaminationEvents_ExamProgressEventHandler progress = (tag, key, question, done, changes, seconds) => Call("ExamProgress", tag, key, question, done, changes, seconds);
            // Six ExamProgress arguments join into six fields after the name, "t 5 3 1 2 40",
            // while the ClearCounter handler takes one argument and yields a single field.
            Delivers<IExaminationEvents, IExaminationEvents_Event>(com => new IExaminationEvents_EventProvider(com),
                e => e.ExamProgress += progress, e => e.ExamProgress -= progress, s => s.ExamProgress("t", 5, 3, 1, 2, 40), "ExamProgress t 5 3 1 2 40",
                e => e.ClearCounter += key => Call("ClearCounter", key), s => s.ClearCounter(6), "ClearCounter 6");
        }

        [Fact]
        public void Grade_delivers_KeyStatus_and_KeyStatusSN()
        {
            IGradeEvents_KeyStatusEventHandler keyStatus = (tag, key, value) => Call("KeyStatus", tag, key, value);
            Delivers<IGradeEvents, IGradeEvents_Event>(com => new IGradeEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, "B"), "KeyStatus t 5 B",
                e => e.KeyStatusSN += (tag, sn, value, time) => Call("KeyStatusSN", tag, sn, value, time), s => s.KeyStatusSN("t", "S9", "C", 2.5), "KeyStatusSN t S9 C 2.5");
        }

        [Fact]
        public void HardwareMonitor_delivers_KeyStatus_and_KeyStatusSN()
        {
            // The doubles 2.75 and 9.5 format as written under the invariant culture, and integers
            // such as 60 and 70 format as plain digits.
            IHardwareMonitorEvents_KeyStatusEventHandler keyStatus = (tag, key, input, charge, volts, rf) => Call("KeyStatus", tag, key, input, charge, volts, rf);
            Delivers<IHardwareMonitorEvents, IHardwareMonitorEvents_Event>(com => new IHardwareMonitorEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, 1, 0, 2.75, 60), "KeyStatus t 5 1 0 2.75 60",
                e => e.KeyStatusSN += (tag, sn, input, charge, volts, rf, time) => Call("KeyStatusSN", tag, sn, input, charge, volts, rf, time),
                s => s.KeyStatusSN("t", "S9", 0, 1, 2.5, 70, 9.5), "KeyStatusSN t S9 0 1 2.5 70 9.5");
        }

        [Fact]
        public void HardwareTest_delivers_KeyMonitorStatus_and_KeyMonitorStatusIDAndSN()
        {
            // KeyMonitorStatusIDAndSN puts the serial last after the numeric fields, and the
            // expected string keeps that order.
            IHardwareTestEvents_KeyMonitorStatusEventHandler monitor = (tag, key, input, charge, volts, rf) => Call("KeyMonitorStatus", tag, key, input, charge, volts, rf);
            Delivers<IHardwareTestEvents, IHardwareTestEvents_Event>(com => new IHardwareTestEvents_EventProvider(com),
                e => e.KeyMonitorStatus += monitor, e => e.KeyMonitorStatus -= monitor, s => s.KeyMonitorStatus("t", 5, 1, 0, 2.75, 60), "KeyMonitorStatus t 5 1 0 2.75 60",
                e => e.KeyMonitorStatusIDAndSN += (tag, key, input, charge, volts, rf, sn) => Call("KeyMonitorStatusIDAndSN", tag, key, input, charge, volts, rf, sn),
                s => s.KeyMonitorStatusIDAndSN("t", 6, 0, 1, 2.5, 70, "S9"), "KeyMonitorStatusIDAndSN t 6 0 1 2.5 70 S9");
        }

        [Fact]
        public void Homework_delivers_HomeworkResult_and_DataDownload()
        {
            IHomeworkEvents_HomeworkResultEventHandler result = (key, homework, value, data) => Call("HomeworkResult", key, homework, value, data);
            Delivers<IHomeworkEvents, IHomeworkEvents_Event>(com => new IHomeworkEvents_EventProvider(com),
                e => e.HomeworkResult += result, e => e.HomeworkResult -= result, s => s.HomeworkResult(5, 8, "ABC", "raw"), "HomeworkResult 5 8 ABC raw",
                e => e.DataDownload += (key, status, info) => Call("DataDownload", key, status, info), s => s.DataDownload(6, 2, "done"), "DataDownload 6 2 done");
        }

        [Fact]
        public void KeypadManage_delivers_KeyConfig_and_KeyModelInfoEx()
        {
            IKeypadManageEvents_KeyConfigEventHandler keyConfig = (key, offTime) => Call("KeyConfig", key, offTime);
            // The versions "1.0" and "2.1" are strings; a double 1.0 would be written as "1" by
            // Call, so the trailing ".0" in the expected line depends on them being strings.
            Delivers<IKeypadManageEvents, IKeypadManageEvents_Event>(com => new IKeypadManageEvents_EventProvider(com),
                e => e.KeyConfig += keyConfig, e => e.KeyConfig -= keyConfig, s => s.KeyConfig(5, 30), "KeyConfig 5 30",
                e => e.KeyModelInfoEx += (key, model, hver, sver, serial) => Call("KeyModelInfoEx", key, model, hver, sver, serial),
                s => s.KeyModelInfoEx(6, 2, "1.0", "2.1", "S9"), "KeyModelInfoEx 6 2 1.0 2.1 S9");
        }

        [Fact]
        public void Message_delivers_KeyStatus_and_ReceiveMessage()
        {
            IMessageEvents_KeyStatusEventHandler keyStatus = (key, status) => Call("KeyStatus", key, status);
            Delivers<IMessageEvents, IMessageEvents_Event>(com => new IMessageEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus(5, 1), "KeyStatus 5 1",
                e => e.ReceiveMessage += (key, text) => Call("ReceiveMessage", key, text), s => s.ReceiveMessage(6, "hi"), "ReceiveMessage 6 hi");
        }

        [Fact]
        public void Number_delivers_KeyStatus_and_BaseCmdStatus()
        {
            // The key here is the string "7" rather than an int; Call would write either as 7, so
            // the expected line does not show the difference.
            INumberEvents_KeyStatusEventHandler keyStatus = (key, status, sn, time) => Call("KeyStatus", key, status, sn, time);
            Delivers<INumberEvents, INumberEvents_Event>(com => new INumberEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("7", 1, "S9", 1.5), "KeyStatus 7 1 S9 1.5",
                e => e.BaseCmdStatus += (sn, status, reason) => Call("BaseCmdStatus", sn, status, reason), s => s.BaseCmdStatus("B1", 2, 3), "BaseCmdStatus B1 2 3");
        }

        [Fact]
        public void Request_delivers_KeyStatus_and_ChairControl()
        {
            IRequestEvents_KeyStatusEventHandler keyStatus = (tag, key, type, status) => Call("KeyStatus", tag, key, type, status);
            Delivers<IRequestEvents, IRequestEvents_Event>(com => new IRequestEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, 1, 2), "KeyStatus t 5 1 2",
                e => e.ChairControl += (tag, key, type, value) => Call("ChairControl", tag, key, type, value), s => s.ChairControl("t", 6, 3, "next"), "ChairControl t 6 3 next");
        }

        [Fact]
        public void RushAnswer_delivers_KeyStatus_and_BaseCmdStatus()
        {
            // The double 0.25 keeps its leading zero and both decimals in the invariant format.
            IRushAnswerEvents_KeyStatusEventHandler keyStatus = (tag, key, value, time) => Call("KeyStatus", tag, key, value, time);
            Delivers<IRushAnswerEvents, IRushAnswerEvents_Event>(com => new IRushAnswerEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("t", 5, "A", 0.25), "KeyStatus t 5 A 0.25",
                e => e.BaseCmdStatus += (tag, type, status) => Call("BaseCmdStatus", tag, type, status), s => s.BaseCmdStatus("t", 2, 1), "BaseCmdStatus t 2 1");
        }

        [Fact]
        public void Score_delivers_KeyStatus_and_KeyCleanRecord()
        {
            // The score "88" is a string and the rate 0.5 a double; both end up as plain
            // space-separated tokens.
            IScoreEvents_KeyStatusEventHandler keyStatus = (msg, type, buffer, rate) => Call("KeyStatus", msg, type, buffer, rate);
            Delivers<IScoreEvents, IScoreEvents_Event>(com => new IScoreEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("m", 5, "88", 0.5), "KeyStatus m 5 88 0.5",
                e => e.KeyCleanRecord += (net, hardware) => Call("KeyCleanRecord", net, hardware), s => s.KeyCleanRecord(6, 1), "KeyCleanRecord 6 1");
        }

        [Fact]
        public void SelfExercise_delivers_DataDownload_to_each_handler()
        {
            // The source has one event, so two handlers share it.
            var com = new ComObject<ISelfExerciseEvents>();
            // No Clear is needed here, since this test fills calls only from the start of a fresh
            // instance.
            ISelfExerciseEvents_Event events = new ISelfExerciseEvents_EventProvider(com);
            ISelfExerciseEvents_DataDownloadEventHandler first = (key, status, info) => Call("first", key, status, info);
            // Both handlers share one event and are expected to run in the order they were added,
            // first then second, as the assertion below requires.
            events.DataDownload += first;
            events.DataDownload += (key, status, info) => Call("second", key, status, info);
            com.Fire(s => s.DataDownload(5, 1, "part"));
            Assert.Equal(new[] { "first 5 1 part", "second 5 1 part" }, calls);

            // Removing one of two handlers on the same event must still produce one unadvise of
            // Advised[0] while the other handler keeps receiving, so the test expects each handler
            // to hold its own advise.
            events.DataDownload -= first;
            Assert.Equal(new[] { com.Advised[0] }, com.Unadvised);
            calls.Clear();
            // New arguments 6, 2 and "all" keep this delivery's line distinct from the one
            // recorded before the removal.
            com.Fire(s => s.DataDownload(6, 2, "all"));
            Assert.Equal(new[] { "second 6 2 all" }, calls);
        }

        [Fact]
        public void Sequence_delivers_KeyStatus_and_KeyStatusAndQuestionID()
        {
            ISequenceEvents_KeyStatusEventHandler keyStatus = (status, question, sn, time) => Call("KeyStatus", status, question, sn, time);
            Delivers<ISequenceEvents, ISequenceEvents_Event>(com => new ISequenceEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("ok", 3, "S9", 1.5), "KeyStatus ok 3 S9 1.5",
                e => e.KeyStatusAndQuestionID += (status, question, sn, time, id) => Call("KeyStatusAndQuestionID", status, question, sn, time, id),
                s => s.KeyStatusAndQuestionID("ok", 4, "S8", 2.5, 7), "KeyStatusAndQuestionID ok 4 S8 2.5 7");
        }

        [Fact]
        public void SignIn_delivers_KeyStatus_and_BackgroundSignInStatus()
        {
            ISignInEvents_KeyStatusEventHandler keyStatus = (status, error, nodes, ids) => Call("KeyStatus", status, error, nodes, ids);
            // The ids argument "5,6" is one string, so its comma stays inside a single field; Call
            // separates arguments only with spaces.
            Delivers<ISignInEvents, ISignInEvents_Event>(com => new ISignInEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("in", 0, 2, "5,6"), "KeyStatus in 0 2 5,6",
                e => e.BackgroundSignInStatus += (status, error) => Call("BackgroundSignInStatus", status, error), s => s.BackgroundSignInStatus("bg", 4), "BackgroundSignInStatus bg 4");
        }

        [Fact]
        public void TrueFalse_delivers_KeyStatus_and_KeyStatusSN()
        {
            ITrueFalseEvents_KeyStatusEventHandler keyStatus = (key, status, sn, time) => Call("KeyStatus", key, status, sn, time);
            // The KeyStatusSN handler takes machine and key as strings, so "M1" and "F" sit where
            // KeyStatus has a string key and an integer status.
            Delivers<ITrueFalseEvents, ITrueFalseEvents_Event>(com => new ITrueFalseEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("T", 1, "S9", 1.5), "KeyStatus T 1 S9 1.5",
                e => e.KeyStatusSN += (machine, key, sn, time) => Call("KeyStatusSN", machine, key, sn, time), s => s.KeyStatusSN("M1", "F", "S8", 2.5), "KeyStatusSN M1 F S8 2.5");
        }

        [Fact]
        public void Vote_delivers_KeyStatus_and_KeyCleanRecord()
        {
            IVoteEvents_KeyStatusEventHandler keyStatus = (status, question, sn) => Call("KeyStatus", status, question, sn);
            // KeyStatus here has no time argument, so its line has three fields after the name,
            // and KeyCleanRecord adds two integer fields.
            Delivers<IVoteEvents, IVoteEvents_Event>(com => new IVoteEvents_EventProvider(com),
                e => e.KeyStatus += keyStatus, e => e.KeyStatus -= keyStatus, s => s.KeyStatus("yes", 3, "S9"), "KeyStatus yes 3 S9",
                e => e.KeyCleanRecord += (up, all) => Call("KeyCleanRecord", up, all), s => s.KeyCleanRecord(2, 9), "KeyCleanRecord 2 9");
        }
    }
}
