/*
 * Flow control modes: None, XonXoff, RTS and RTSXon, numbered 0 to 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FlowControl
    {
        None = 0,
        XonXoff = 1,
        RTS = 2,
        RTSXon = 3,
    }
}
