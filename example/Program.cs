// Adds a handler to each of the nine events of the two libraries, raises every event through the
// stand-in event source for each hDlg given, and prints what the handlers saw and what came back.
using System;
using System.Linq;
using ComEvents;
using ConceptComTimeSurvey;
using WelraVan;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <hDlg>...");
    return 1;
}
int[] hDlgs = args.Select(int.Parse).ToArray();

ConnectionPointSource dialogSource = new ConnectionPointSource(typeof(__xnDialogs));
ConnectionPointSource timerSource = new ConnectionPointSource(typeof(__xnTimer));
ConnectionPointSource quantitySource = new ConnectionPointSource(typeof(__cptTimeSurveyQty));
__xnDialogs_Event dialogs = EventProviders.Create<__xnDialogs_Event>(dialogSource);
__xnTimer_Event timer = EventProviders.Create<__xnTimer_Event>(timerSource);
__cptTimeSurveyQty_Event quantity = EventProviders.Create<__cptTimeSurveyQty_Event>(quantitySource);

dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
{
    Console.WriteLine($"  WMCommand handler: hDlg={hDlg} wParam={wParam} lParam={lParam}; writes wParam={wParam + 1} lParam={lParam * 2}");
    wParam = wParam + 1;
    lParam = lParam * 2;
};
dialogs.InitDialog += hDlg => Console.WriteLine($"  InitDialog handler: hDlg={hDlg}");
dialogs.FileChange += hDlg => Console.WriteLine($"  FileChange handler: hDlg={hDlg}");
dialogs.FolderChange += hDlg => Console.WriteLine($"  FolderChange handler: hDlg={hDlg}");
dialogs.DialogOK += (ref bool bCancel) =>
{
    Console.WriteLine($"  DialogOK handler: bCancel={bCancel}; sets bCancel=True");
    bCancel = true;
};
dialogs.TypeChange += hDlg => Console.WriteLine($"  TypeChange handler: hDlg={hDlg}");
dialogs.DialogClose += () => Console.WriteLine("  DialogClose handler");
__xnTimer_OnTimerEventHandler firstTick = () => Console.WriteLine("  OnTimer handler");
timer.OnTimer += firstTick;
quantity.ChangeRilRight += () => Console.WriteLine("  ChangeRilRight handler");

foreach (int hDlg in hDlgs)
{
    Console.WriteLine($"hDlg {hDlg}:");
    int wParam = 10;
    int lParam = 20;
    dialogSource.Raise<__xnDialogs>(sink => sink.WMCommand(hDlg, ref wParam, ref lParam));
    Console.WriteLine($"  came back to the component: wParam={wParam} lParam={lParam}");
    dialogSource.Raise<__xnDialogs>(sink => sink.InitDialog(hDlg));
    dialogSource.Raise<__xnDialogs>(sink => sink.FileChange(hDlg));
    dialogSource.Raise<__xnDialogs>(sink => sink.FolderChange(hDlg));
    bool bCancel = false;
    dialogSource.Raise<__xnDialogs>(sink => sink.DialogOK(ref bCancel));
    Console.WriteLine($"  came back to the component: bCancel={bCancel}");
    dialogSource.Raise<__xnDialogs>(sink => sink.TypeChange(hDlg));
    dialogSource.Raise<__xnDialogs>(sink => sink.DialogClose());
    timerSource.Raise<__xnTimer>(sink => sink.OnTimer());
    quantitySource.Raise<__cptTimeSurveyQty>(sink => sink.ChangeRilRight());
}

Console.WriteLine("a second OnTimer handler added:");
timer.OnTimer += () => Console.WriteLine("  second OnTimer handler");
timerSource.Raise<__xnTimer>(sink => sink.OnTimer());
Console.WriteLine("the first OnTimer handler removed:");
timer.OnTimer -= firstTick;
timerSource.Raise<__xnTimer>(sink => sink.OnTimer());

Console.WriteLine($"sinks before Dispose: dialogs {dialogSource.SinkCount}, timer {timerSource.SinkCount}, quantity {quantitySource.SinkCount}");
((IDisposable)dialogs).Dispose();
((IDisposable)timer).Dispose();
((IDisposable)quantity).Dispose();
Console.WriteLine($"sinks after Dispose: dialogs {dialogSource.SinkCount}, timer {timerSource.SinkCount}, quantity {quantitySource.SinkCount}");
return 0;
