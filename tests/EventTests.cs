using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ComEvents;
using ConceptComTimeSurvey;
using WelraVan;
using Xunit;

namespace Interop.Tests
{
    public class EventTests
    {
        [Fact]
        public void DialogEvents_ReachHandlers_AndWrittenValuesGoBack()
        {
            ConnectionPointSource source = new ConnectionPointSource(typeof(__xnDialogs));
            __xnDialogs_Event dialogs = EventProviders.Create<__xnDialogs_Event>(source);
            List<string> calls = new List<string>();
            dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { calls.Add("WMCommand " + hDlg); wParam = 11; lParam = 22; };
            dialogs.InitDialog += hDlg => calls.Add("InitDialog " + hDlg);
            dialogs.FileChange += hDlg => calls.Add("FileChange " + hDlg);
            dialogs.FolderChange += hDlg => calls.Add("FolderChange " + hDlg);
            dialogs.DialogOK += (ref bool bCancel) => { calls.Add("DialogOK"); bCancel = true; };
            dialogs.TypeChange += hDlg => calls.Add("TypeChange " + hDlg);
            __xnDialogs_DialogCloseEventHandler close = () => calls.Add("DialogClose");
            dialogs.DialogClose += close;
            dialogs.DialogClose += () => calls.Add("DialogClose 2");

            int w = 1, l = 2;
            bool cancel = false;
            source.Raise<__xnDialogs>(s => s.WMCommand(7, ref w, ref l));
            source.Raise<__xnDialogs>(s => s.InitDialog(7));
            source.Raise<__xnDialogs>(s => s.FileChange(7));
            source.Raise<__xnDialogs>(s => s.FolderChange(7));
            source.Raise<__xnDialogs>(s => s.DialogOK(ref cancel));
            source.Raise<__xnDialogs>(s => s.TypeChange(7));
            dialogs.DialogClose -= close;
            source.Raise<__xnDialogs>(s => s.DialogClose());

            Assert.Equal(new[] { "WMCommand 7", "InitDialog 7", "FileChange 7", "FolderChange 7", "DialogOK", "TypeChange 7", "DialogClose 2" }, calls);
            Assert.Equal((11, 22, true), (w, l, cancel));
            Assert.Equal(7, source.SinkCount);
            ((IDisposable)dialogs).Dispose();
            Assert.Equal(0, source.SinkCount);
        }

        [Fact]
        public void TimerHandlerAddedTwice_IsCalledTwice_AndRemovedTwice()
        {
            ConnectionPointSource source = new ConnectionPointSource(typeof(__xnTimer));
            __xnTimer_Event timer = EventProviders.Create<__xnTimer_Event>(source);
            int ticks = 0, others = 0;
            __xnTimer_OnTimerEventHandler tick = () => ticks++;
            timer.OnTimer += tick;
            timer.OnTimer += tick;
            timer.OnTimer += () => others++;

            source.Raise<__xnTimer>(s => s.OnTimer());
            Assert.Equal(2, ticks);
            timer.OnTimer -= tick;
            source.Raise<__xnTimer>(s => s.OnTimer());
            Assert.Equal(3, ticks);
            timer.OnTimer -= tick;
            source.Raise<__xnTimer>(s => s.OnTimer());
            Assert.Equal((3, 3, 1), (ticks, others, source.SinkCount));
        }

        [Fact]
        public void QuantityChangeRilRight_ReachesHandler()
        {
            ConnectionPointSource source = new ConnectionPointSource(typeof(__cptTimeSurveyQty));
            __cptTimeSurveyQty_Event quantity = EventProviders.Create<__cptTimeSurveyQty_Event>(source);
            int changes = 0;
            quantity.ChangeRilRight += () => changes++;

            source.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());

            Assert.Equal(1, changes);
        }

        [Fact]
        public void Add_OnSourceWithoutTheConnectionPoint_ThrowsAndHoldsNoSink()
        {
            ConnectionPointSource source = new ConnectionPointSource(typeof(__xnTimer));
            __xnDialogs_Event dialogs = EventProviders.Create<__xnDialogs_Event>(source);
            __cptTimeSurveyQty_Event quantity = EventProviders.Create<__cptTimeSurveyQty_Event>(source);

            COMException dialogError = Assert.Throws<COMException>(() => dialogs.InitDialog += hDlg => { });
            COMException quantityError = Assert.Throws<COMException>(() => quantity.ChangeRilRight += () => { });

            Assert.Equal(ConnectionPointSource.CONNECT_E_NOCONNECTION, dialogError.ErrorCode);
            Assert.Equal(ConnectionPointSource.CONNECT_E_NOCONNECTION, quantityError.ErrorCode);
            Assert.Equal(0, source.SinkCount);
        }

        [Fact]
        public void RemovingHandlerNeverAdded_ChangesNothing()
        {
            ConnectionPointSource source = new ConnectionPointSource(typeof(__xnDialogs));
            __xnDialogs_Event dialogs = EventProviders.Create<__xnDialogs_Event>(source);
            int opened = 0;
            dialogs.FileChange -= hDlg => opened++;
            dialogs.InitDialog += hDlg => opened++;
            dialogs.InitDialog -= hDlg => opened--;
            dialogs.FileChange -= hDlg => opened--;

            source.Raise<__xnDialogs>(s => s.InitDialog(1));

            Assert.Equal((1, 1), (opened, source.SinkCount));
        }

        [Fact]
        public void Dispose_LeavesNoSink_AndNoHandlerIsCalled_UntilAddedAgain()
        {
            ConnectionPointSource timerSource = new ConnectionPointSource(typeof(__xnTimer));
            ConnectionPointSource quantitySource = new ConnectionPointSource(typeof(__cptTimeSurveyQty));
            __xnTimer_Event timer = EventProviders.Create<__xnTimer_Event>(timerSource);
            __cptTimeSurveyQty_Event quantity = EventProviders.Create<__cptTimeSurveyQty_Event>(quantitySource);
            ((IDisposable)quantity).Dispose();
            int calls = 0;
            timer.OnTimer += () => calls++;
            timer.OnTimer += () => calls++;
            quantity.ChangeRilRight += () => calls++;

            ((IDisposable)timer).Dispose();
            ((IDisposable)quantity).Dispose();
            timerSource.Raise<__xnTimer>(s => s.OnTimer());
            quantitySource.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
            Assert.Equal((0, 0, 0), (calls, timerSource.SinkCount, quantitySource.SinkCount));

            quantity.ChangeRilRight += () => calls++;
            quantitySource.Raise<__cptTimeSurveyQty>(s => s.ChangeRilRight());
            Assert.Equal((1, 1), (calls, quantitySource.SinkCount));
        }
    }
}
