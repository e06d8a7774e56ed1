// Stand-in: the xnConnection interface of another component's type library (ZenrorioComDatabase),
// which is not on this machine. It only lets _cptTimeSurveyDets.Initialize compile; nothing calls
// a member of it, so it has none.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
