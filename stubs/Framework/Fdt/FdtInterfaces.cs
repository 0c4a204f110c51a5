// Stand-in for the FDT 1.x interop interfaces (Jigfdt.Fdt100): the DTM object the frame holds and the
// ActiveX user interface the frame opens for a DTM function.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object as the frame sees it. The framework's Dtm class implements it.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM user interface: the frame calls Init after creating it and PrepareToRelease before closing it.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
