/*
 * Two Windows Runtime classes are exposed here as thin C# wrappers over native objects: an AtomPub
 * Workspace that also acts as a syndication node, and a Colors class that publishes named colors.
 * Workspace forwards each member to one of two interface wrappers. Collections and Title go to the
 * IWorkspace wrapper, and every other member goes to the ISyndicationNode wrapper from
 * _lazyInterfaces. Colors reads each named color from a shared IColorsStatics instance and builds
 * its activation factory in its static constructor. Both classes share the same plumbing: equality
 * and hashing by native pointer, null for a zero pointer in FromAbi, and interface queries
 * forwarded to the native object.
 */
namespace Windows.Web.AtomPub
{
  [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
  [global::WinRT.ProjectedRuntimeClassAttribute("_default")][global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
  // Windows.Web.AtomPub.Workspace
  [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
  [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
  public sealed partial class Workspace :
    global::Windows.Web.Syndication.ISyndicationNode,
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable
  {
    /// <summary>
    /// The native pointer comes from _inner when it is an IObjectReference, otherwise from the
    /// object's NativeObject. Equality and hashing below depend on this value.
    /// </summary>
    private global::System.IntPtr ThisPtr => (_inner as global::WinRT.IObjectReference)?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    /// <summary>
    /// Reads _defaultLazy.Value on every access. The IWorkspace wrapper it yields serves
    /// Collections and Title, and AsInternal(InterfaceTag&lt;IWorkspace&gt;) also returns it.
    /// </summary>
    private global::Windows.Web.AtomPub.IWorkspace _default => _defaultLazy.Value;
    /// <summary>
    /// A zero pointer maps to null instead of a wrapper, so callers can pass an empty native result
    /// straight through. Any other pointer is turned into a Workspace by MarshalInspectable.
    /// </summary>
    public static global::Windows.Web.AtomPub.Workspace FromAbi(global::System.IntPtr thisPtr)
    {
      if (thisPtr == global::System.IntPtr.Zero)
      {
        return null;
      }

      return global::WinRT.MarshalInspectable<global::Windows.Web.AtomPub.Workspace>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Two wrappers are equal when they wrap the same native pointer, not when they are the same
    /// managed instance. Null stands for IntPtr.Zero, so x == null with x null compares Zero with
    /// Zero and gives true, and a live x against null gives false.
    /// </summary>
    public static bool operator ==(global::Windows.Web.AtomPub.Workspace x, global::Windows.Web.AtomPub.Workspace y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
    public static bool operator !=(global::Windows.Web.AtomPub.Workspace x, global::Windows.Web.AtomPub.Workspace y) => !(x == y);
    /// <summary>
    /// Routes through operator ==, so typed Equals, object Equals and the operators always agree.
    /// </summary>
    public bool Equals(global::Windows.Web.AtomPub.Workspace other) => this == other;
    /// <summary>
    /// Anything that is not a Workspace, null included, gives false before any pointer is read.
    /// </summary>
    public override bool Equals(object obj) => obj is global::Windows.Web.AtomPub.Workspace that && this == that;
    /// <summary>
    /// Hashes the same pointer that equality compares, so wrappers that compare equal also hash
    /// equal in dictionaries and sets.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    /// <summary>
    /// Returns true, marking the native object behind this wrapper as one that can be unwrapped.
    /// </summary>
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    /// <summary>
    /// Is null when _inner is not an IObjectReference. ThisPtr and GetInterface both read through
    /// this property.
    /// </summary>
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner as global::WinRT.IObjectReference;
    /// <summary>
    /// The AsInternal overloads are chosen by the InterfaceTag type argument alone, and the tag
    /// value itself is ignored. This overload returns the same wrapper as _default.
    /// </summary>
    private global::Windows.Web.AtomPub.IWorkspace AsInternal(InterfaceTag<global::Windows.Web.AtomPub.IWorkspace> _) => _default;
    /// <summary>
    /// Looks up the ISyndicationNode entry in _lazyInterfaces by its Type, casts it to
    /// Lazy&lt;ISyndicationNode&gt; and reads Value. Every syndication member below goes through
    /// this lookup on each call.
    /// </summary>
    private global::Windows.Web.Syndication.ISyndicationNode AsInternal(InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode> _) => ((global::System.Lazy<global::Windows.Web.Syndication.ISyndicationNode>)_lazyInterfaces[typeof(global::Windows.Web.Syndication.ISyndicationNode)]).Value;

    /// <summary>
    /// Passes format unchanged to the ISyndicationNode wrapper and returns whatever XmlDocument it
    /// gives back.
    /// </summary>
    public global::Windows.Data.Xml.Dom.XmlDocument GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
    {
      return AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).GetXmlDocument(format);
    }
    /// <summary>
    /// The explicit interface member calls the public method. this.GetXmlDocument binds to that
    /// public method, not back to this one, so the call does not recurse.
    /// </summary>
    global::Windows.Data.Xml.Dom.XmlDocument global::Windows.Web.Syndication.ISyndicationNode.GetXmlDocument(global::Windows.Web.Syndication.SyndicationFormat format)
    {
      return this.GetXmlDocument(format);
    }

    /// <summary>
    /// This and the following explicit ISyndicationNode members only forward to the public
    /// properties of the same name. A call through the interface and a call on the class therefore
    /// reach the same wrapper.
    /// </summary>
    global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> global::Windows.Web.Syndication.ISyndicationNode.AttributeExtensions
    {
      get => AttributeExtensions;
    }
    global::System.Uri global::Windows.Web.Syndication.ISyndicationNode.BaseUri
    {
      get => BaseUri;
      set => BaseUri = value;
    }

    global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> global::Windows.Web.Syndication.ISyndicationNode.ElementExtensions
    {
      get => ElementExtensions;
    }
    string global::Windows.Web.Syndication.ISyndicationNode.Language
    {
      get => Language;
      set => Language = value;
    }

    string global::Windows.Web.Syndication.ISyndicationNode.NodeName
    {
      get => NodeName;
      set => NodeName = value;
    }

    string global::Windows.Web.Syndication.ISyndicationNode.NodeNamespace
    {
      get => NodeNamespace;
      set => NodeNamespace = value;
    }

    string global::Windows.Web.Syndication.ISyndicationNode.NodeValue
    {
      get => NodeValue;
      set => NodeValue = value;
    }
    /// <summary>
    /// Read-only on this class. The list comes from the ISyndicationNode wrapper on each read, and
    /// this class keeps no copy of its own.
    /// </summary>
    public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.SyndicationAttribute> AttributeExtensions
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).AttributeExtensions;
    }

    /// <summary>
    /// Both accessors resolve the ISyndicationNode wrapper again on each call and read or write
    /// BaseUri on it directly.
    /// </summary>
    public global::System.Uri BaseUri
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).BaseUri;
      set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).BaseUri = value;
    }
    /// <summary>
    /// Comes from the IWorkspace wrapper, unlike the inherited node members. The result is a
    /// read-only list of ResourceCollection.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<global::Windows.Web.AtomPub.ResourceCollection> Collections
    {
      get => _default.Collections;
    }


    /// <summary>
    /// Read-only here like AttributeExtensions, and fetched from the ISyndicationNode wrapper on
    /// each read.
    /// </summary>
    public global::System.Collections.Generic.IList<global::Windows.Web.Syndication.ISyndicationNode> ElementExtensions
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).ElementExtensions;
    }
    /// <summary>
    /// Language, NodeName, NodeNamespace and NodeValue share one pattern. Each get and each set
    /// looks up the ISyndicationNode wrapper afresh and forwards the value unchanged.
    /// </summary>
    public string Language
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).Language;
      set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).Language = value;
    }

    public string NodeName
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeName;
      set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeName = value;
    }

    public string NodeNamespace
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeNamespace;
      set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeNamespace = value;
    }

    public string NodeValue
    {
      get => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue;
      set => AsInternal(new InterfaceTag<global::Windows.Web.Syndication.ISyndicationNode>()).NodeValue = value;
    }
    /// <summary>
    /// Title is a getter only and, like Collections, comes from the IWorkspace wrapper.
    /// </summary>
    public global::Windows.Web.Syndication.ISyndicationText Title
    {
      get => _default.Title;
    }
    /// <summary>
    /// Gives false for every iid, so the first test in GetInterface reduces to the IInspectable
    /// check alone.
    /// </summary>
    private bool IsOverridableInterface(global::System.Guid iid) =>
      false
    ;

    /// <summary>
    /// ppv is set to zero first, so each NotHandled return leaves the out parameter at zero. A
    /// query for IInspectable is left unhandled and goes to the runtime's own handling. Any other
    /// iid is tried on the native object.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
    {
      ppv = global::System.IntPtr.Zero;

      if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
      {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
      }

      // TryAs reports success with a non-negative HRESULT, as in COM. A negative result falls
      // through to NotHandled with ppv still zero.
      if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
      {
        // ppv is read from GetRef inside the using block, before objRef is disposed at the block's
        // end.
        using (objRef)
        {
          ppv = objRef.GetRef();
          return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
      }

      return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    /// <summary>
    /// Wraps _inner in a SingleInterfaceOptimizedObject typed for IWorkspace. The cast passes
    /// through object because the wrapper's static type is not IWorkspace, so the cast is only
    /// checked at run time.
    /// </summary>
    private global::Windows.Web.AtomPub.IWorkspace CreateDefaultInterface() => (global::Windows.Web.AtomPub.IWorkspace)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.AtomPub.IWorkspace), _inner as global::WinRT.IObjectReference);
    /// <summary>
    /// Same as CreateDefaultInterface but typed for ISyndicationNode. It also falls back to the
    /// object's NativeObject when _inner is not an IObjectReference.
    /// </summary>
    private global::Windows.Web.Syndication.ISyndicationNode CreateSyndicationNodeInterface() => (global::Windows.Web.Syndication.ISyndicationNode)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.Web.Syndication.ISyndicationNode), _inner as global::WinRT.IObjectReference ?? ((global::WinRT.IWinRTObject)this).NativeObject as global::WinRT.IObjectReference);
  }
}
namespace Windows.UI
{
  [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
  [global::WinRT.ProjectedRuntimeClassAttribute("_default")][global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
  // Windows.UI.Colors
  [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
  [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
  public sealed partial class Colors :
    global::System.Runtime.InteropServices.ICustomQueryInterface,
    global::WinRT.IWinRTObject,
    global::System.Runtime.InteropServices.IDynamicInterfaceCastable
  {
    internal partial class _IColorsStatics :
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
      /// <summary>
      /// One static WeakLazy holds the statics object that all the color properties share through
      /// Instance.
      /// </summary>
      private static global::WinRT.WeakLazy<_IColorsStatics> _instance = new global::WinRT.WeakLazy<_IColorsStatics>();
      /// <summary>
      /// Reads _instance.Value and casts it through object to IColorsStatics, so the cast is only
      /// checked at run time.
      /// </summary>
      internal static global::Windows.UI.IColorsStatics Instance => (global::Windows.UI.IColorsStatics)(object)_instance.Value;
      /// <summary>
      /// The statics wrapper returns _obj as its native object instead of _inner.
      /// </summary>
      global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
      /// <summary>
      /// Returns false here, the opposite of the Colors instance wrapper.
      /// </summary>
      bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
    }
    /// <summary>
    /// Same pointer resolution as Workspace.ThisPtr: _inner when it is an IObjectReference,
    /// otherwise NativeObject. Equality and hashing below rely on it.
    /// </summary>
    private global::System.IntPtr ThisPtr => (_inner as global::WinRT.IObjectReference)?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
    /// <summary>
    /// Reads _defaultLazy.Value each time. It is the IColors wrapper that AsInternal returns.
    /// </summary>
    private global::Windows.UI.IColors _default => _defaultLazy.Value;
    /// <summary>
    /// Asks _factory, created in the static constructor, for interface I. The named color
    /// properties do not use this path.
    /// </summary>
    public static I As<I>() => _factory.AsInterface<I>();
    /// <summary>
    /// Each color property reads Instance again and fetches its value from the statics object.
    /// Colors.AliceBlue, for example, returns Instance.AliceBlue, and Colors stores no color
    /// itself.
    /// </summary>
    public static global::Windows.UI.Color AliceBlue => global::Windows.UI.Colors._IColorsStatics.Instance.AliceBlue;
    public static global::Windows.UI.Color AntiqueWhite => global::Windows.UI.Colors._IColorsStatics.Instance.AntiqueWhite;
    public static global::Windows.UI.Color Aqua => global::Windows.UI.Colors._IColorsStatics.Instance.Aqua;
    public static global::Windows.UI.Color Aquamarine => global::Windows.UI.Colors._IColorsStatics.Instance.Aquamarine;
    public static global::Windows.UI.Color Azure => global::Windows.UI.Colors._IColorsStatics.Instance.Azure;
    public static global::Windows.UI.Color Beige => global::Windows.UI.Colors._IColorsStatics.Instance.Beige;
    public static global::Windows.UI.Color Bisque => global::Windows.UI.Colors._IColorsStatics.Instance.Bisque;
    public static global::Windows.UI.Color Black => global::Windows.UI.Colors._IColorsStatics.Instance.Black;
    public static global::Windows.UI.Color BlanchedAlmond => global::Windows.UI.Colors._IColorsStatics.Instance.BlanchedAlmond;
    public static global::Windows.UI.Color Blue => global::Windows.UI.Colors._IColorsStatics.Instance.Blue;
    public static global::Windows.UI.Color BlueViolet => global::Windows.UI.Colors._IColorsStatics.Instance.BlueViolet;
    public static global::Windows.UI.Color Brown => global::Windows.UI.Colors._IColorsStatics.Instance.Brown;
    public static global::Windows.UI.Color BurlyWood => global::Windows.UI.Colors._IColorsStatics.Instance.BurlyWood;
    public static global::Windows.UI.Color CadetBlue => global::Windows.UI.Colors._IColorsStatics.Instance.CadetBlue;
    public static global::Windows.UI.Color Chartreuse => global::Windows.UI.Colors._IColorsStatics.Instance.Chartreuse;
    public static global::Windows.UI.Color Chocolate => global::Windows.UI.Colors._IColorsStatics.Instance.Chocolate;
    public static global::Windows.UI.Color Coral => global::Windows.UI.Colors._IColorsStatics.Instance.Coral;
    public static global::Windows.UI.Color CornflowerBlue => global::Windows.UI.Colors._IColorsStatics.Instance.CornflowerBlue;
    public static global::Windows.UI.Color Cornsilk => global::Windows.UI.Colors._IColorsStatics.Instance.Cornsilk;
    public static global::Windows.UI.Color Crimson => global::Windows.UI.Colors._IColorsStatics.Instance.Crimson;
    public static global::Windows.UI.Color Cyan => global::Windows.UI.Colors._IColorsStatics.Instance.Cyan;
    public static global::Windows.UI.Color DarkBlue => global::Windows.UI.Colors._IColorsStatics.Instance.DarkBlue;
    public static global::Windows.UI.Color DarkCyan => global::Windows.UI.Colors._IColorsStatics.Instance.DarkCyan;
    public static global::Windows.UI.Color DarkGoldenrod => global::Windows.UI.Colors._IColorsStatics.Instance.DarkGoldenrod;
    public static global::Windows.UI.Color DarkGray => global::Windows.UI.Colors._IColorsStatics.Instance.DarkGray;
    public static global::Windows.UI.Color DarkGreen => global::Windows.UI.Colors._IColorsStatics.Instance.DarkGreen;
    public static global::Windows.UI.Color DarkKhaki => global::Windows.UI.Colors._IColorsStatics.Instance.DarkKhaki;
    public static global::Windows.UI.Color DarkMagenta => global::Windows.UI.Colors._IColorsStatics.Instance.DarkMagenta;
    public static global::Windows.UI.Color DarkOliveGreen => global::Windows.UI.Colors._IColorsStatics.Instance.DarkOliveGreen;
    public static global::Windows.UI.Color DarkOrange => global::Windows.UI.Colors._IColorsStatics.Instance.DarkOrange;
    public static global::Windows.UI.Color DarkOrchid => global::Windows.UI.Colors._IColorsStatics.Instance.DarkOrchid;
    public static global::Windows.UI.Color DarkRed => global::Windows.UI.Colors._IColorsStatics.Instance.DarkRed;
    public static global::Windows.UI.Color DarkSalmon => global::Windows.UI.Colors._IColorsStatics.Instance.DarkSalmon;
    public static global::Windows.UI.Color DarkSeaGreen => global::Windows.UI.Colors._IColorsStatics.Instance.DarkSeaGreen;
    public static global::Windows.UI.Color DarkSlateBlue => global::Windows.UI.Colors._IColorsStatics.Instance.DarkSlateBlue;
    public static global::Windows.UI.Color DarkSlateGray => global::Windows.UI.Colors._IColorsStatics.Instance.DarkSlateGray;
    public static global::Windows.UI.Color DarkTurquoise => global::Windows.UI.Colors._IColorsStatics.Instance.DarkTurquoise;
    public static global::Windows.UI.Color DarkViolet => global::Windows.UI.Colors._IColorsStatics.Instance.DarkViolet;
    public static global::Windows.UI.Color DeepPink => global::Windows.UI.Colors._IColorsStatics.Instance.DeepPink;
    public static global::Windows.UI.Color DeepSkyBlue => global::Windows.UI.Colors._IColorsStatics.Instance.DeepSkyBlue;
    public static global::Windows.UI.Color DimGray => global::Windows.UI.Colors._IColorsStatics.Instance.DimGray;
    public static global::Windows.UI.Color DodgerBlue => global::Windows.UI.Colors._IColorsStatics.Instance.DodgerBlue;
    public static global::Windows.UI.Color Firebrick => global::Windows.UI.Colors._IColorsStatics.Instance.Firebrick;
    public static global::Windows.UI.Color FloralWhite => global::Windows.UI.Colors._IColorsStatics.Instance.FloralWhite;
    public static global::Windows.UI.Color ForestGreen => global::Windows.UI.Colors._IColorsStatics.Instance.ForestGreen;
    public static global::Windows.UI.Color Fuchsia => global::Windows.UI.Colors._IColorsStatics.Instance.Fuchsia;
    public static global::Windows.UI.Color Gainsboro => global::Windows.UI.Colors._IColorsStatics.Instance.Gainsboro;
    public static global::Windows.UI.Color GhostWhite => global::Windows.UI.Colors._IColorsStatics.Instance.GhostWhite;
    public static global::Windows.UI.Color Gold => global::Windows.UI.Colors._IColorsStatics.Instance.Gold;
    public static global::Windows.UI.Color Goldenrod => global::Windows.UI.Colors._IColorsStatics.Instance.Goldenrod;
    public static global::Windows.UI.Color Gray => global::Windows.UI.Colors._IColorsStatics.Instance.Gray;
    public static global::Windows.UI.Color Green => global::Windows.UI.Colors._IColorsStatics.Instance.Green;
    public static global::Windows.UI.Color GreenYellow => global::Windows.UI.Colors._IColorsStatics.Instance.GreenYellow;
    public static global::Windows.UI.Color Honeydew => global::Windows.UI.Colors._IColorsStatics.Instance.Honeydew;
    public static global::Windows.UI.Color HotPink => global::Windows.UI.Colors._IColorsStatics.Instance.HotPink;
    public static global::Windows.UI.Color IndianRed => global::Windows.UI.Colors._IColorsStatics.Instance.IndianRed;
    public static global::Windows.UI.Color Indigo => global::Windows.UI.Colors._IColorsStatics.Instance.Indigo;
    public static global::Windows.UI.Color Ivory => global::Windows.UI.Colors._IColorsStatics.Instance.Ivory;
    public static global::Windows.UI.Color Khaki => global::Windows.UI.Colors._IColorsStatics.Instance.Khaki;
    public static global::Windows.UI.Color Lavender => global::Windows.UI.Colors._IColorsStatics.Instance.Lavender;
    public static global::Windows.UI.Color LavenderBlush => global::Windows.UI.Colors._IColorsStatics.Instance.LavenderBlush;
    public static global::Windows.UI.Color LawnGreen => global::Windows.UI.Colors._IColorsStatics.Instance.LawnGreen;
    public static global::Windows.UI.Color LemonChiffon => global::Windows.UI.Colors._IColorsStatics.Instance.LemonChiffon;
    public static global::Windows.UI.Color LightBlue => global::Windows.UI.Colors._IColorsStatics.Instance.LightBlue;
    public static global::Windows.UI.Color LightCoral => global::Windows.UI.Colors._IColorsStatics.Instance.LightCoral;
    public static global::Windows.UI.Color LightCyan => global::Windows.UI.Colors._IColorsStatics.Instance.LightCyan;
    public static global::Windows.UI.Color LightGoldenrodYellow => global::Windows.UI.Colors._IColorsStatics.Instance.LightGoldenrodYellow;
    public static global::Windows.UI.Color LightGray => global::Windows.UI.Colors._IColorsStatics.Instance.LightGray;
    public static global::Windows.UI.Color LightGreen => global::Windows.UI.Colors._IColorsStatics.Instance.LightGreen;
    public static global::Windows.UI.Color LightPink => global::Windows.UI.Colors._IColorsStatics.Instance.LightPink;
    public static global::Windows.UI.Color LightSalmon => global::Windows.UI.Colors._IColorsStatics.Instance.LightSalmon;
    public static global::Windows.UI.Color LightSeaGreen => global::Windows.UI.Colors._IColorsStatics.Instance.LightSeaGreen;
    public static global::Windows.UI.Color LightSkyBlue => global::Windows.UI.Colors._IColorsStatics.Instance.LightSkyBlue;
    public static global::Windows.UI.Color LightSlateGray => global::Windows.UI.Colors._IColorsStatics.Instance.LightSlateGray;
    public static global::Windows.UI.Color LightSteelBlue => global::Windows.UI.Colors._IColorsStatics.Instance.LightSteelBlue;
    public static global::Windows.UI.Color LightYellow => global::Windows.UI.Colors._IColorsStatics.Instance.LightYellow;
    public static global::Windows.UI.Color Lime => global::Windows.UI.Colors._IColorsStatics.Instance.Lime;
    public static global::Windows.UI.Color LimeGreen => global::Windows.UI.Colors._IColorsStatics.Instance.LimeGreen;
    public static global::Windows.UI.Color Linen => global::Windows.UI.Colors._IColorsStatics.Instance.Linen;
    public static global::Windows.UI.Color Magenta => global::Windows.UI.Colors._IColorsStatics.Instance.Magenta;
    public static global::Windows.UI.Color Maroon => global::Windows.UI.Colors._IColorsStatics.Instance.Maroon;
    public static global::Windows.UI.Color MediumAquamarine => global::Windows.UI.Colors._IColorsStatics.Instance.MediumAquamarine;
    public static global::Windows.UI.Color MediumBlue => global::Windows.UI.Colors._IColorsStatics.Instance.MediumBlue;
    public static global::Windows.UI.Color MediumOrchid => global::Windows.UI.Colors._IColorsStatics.Instance.MediumOrchid;
    public static global::Windows.UI.Color MediumPurple => global::Windows.UI.Colors._IColorsStatics.Instance.MediumPurple;
    public static global::Windows.UI.Color MediumSeaGreen => global::Windows.UI.Colors._IColorsStatics.Instance.MediumSeaGreen;
    public static global::Windows.UI.Color MediumSlateBlue => global::Windows.UI.Colors._IColorsStatics.Instance.MediumSlateBlue;
    public static global::Windows.UI.Color MediumSpringGreen => global::Windows.UI.Colors._IColorsStatics.Instance.MediumSpringGreen;
    public static global::Windows.UI.Color MediumTurquoise => global::Windows.UI.Colors._IColorsStatics.Instance.MediumTurquoise;
    public static global::Windows.UI.Color MediumVioletRed => global::Windows.UI.Colors._IColorsStatics.Instance.MediumVioletRed;
    public static global::Windows.UI.Color MidnightBlue => global::Windows.UI.Colors._IColorsStatics.Instance.MidnightBlue;
    public static global::Windows.UI.Color MintCream => global::Windows.UI.Colors._IColorsStatics.Instance.MintCream;
    public static global::Windows.UI.Color MistyRose => global::Windows.UI.Colors._IColorsStatics.Instance.MistyRose;
    public static global::Windows.UI.Color Moccasin => global::Windows.UI.Colors._IColorsStatics.Instance.Moccasin;
    public static global::Windows.UI.Color NavajoWhite => global::Windows.UI.Colors._IColorsStatics.Instance.NavajoWhite;
    public static global::Windows.UI.Color Navy => global::Windows.UI.Colors._IColorsStatics.Instance.Navy;
    public static global::Windows.UI.Color OldLace => global::Windows.UI.Colors._IColorsStatics.Instance.OldLace;
    public static global::Windows.UI.Color Olive => global::Windows.UI.Colors._IColorsStatics.Instance.Olive;
    public static global::Windows.UI.Color OliveDrab => global::Windows.UI.Colors._IColorsStatics.Instance.OliveDrab;
    public static global::Windows.UI.Color Orange => global::Windows.UI.Colors._IColorsStatics.Instance.Orange;
    public static global::Windows.UI.Color OrangeRed => global::Windows.UI.Colors._IColorsStatics.Instance.OrangeRed;
    public static global::Windows.UI.Color Orchid => global::Windows.UI.Colors._IColorsStatics.Instance.Orchid;
    public static global::Windows.UI.Color PaleGoldenrod => global::Windows.UI.Colors._IColorsStatics.Instance.PaleGoldenrod;
    public static global::Windows.UI.Color PaleGreen => global::Windows.UI.Colors._IColorsStatics.Instance.PaleGreen;
    public static global::Windows.UI.Color PaleTurquoise => global::Windows.UI.Colors._IColorsStatics.Instance.PaleTurquoise;
    public static global::Windows.UI.Color PaleVioletRed => global::Windows.UI.Colors._IColorsStatics.Instance.PaleVioletRed;
    public static global::Windows.UI.Color PapayaWhip => global::Windows.UI.Colors._IColorsStatics.Instance.PapayaWhip;
    public static global::Windows.UI.Color PeachPuff => global::Windows.UI.Colors._IColorsStatics.Instance.PeachPuff;
    public static global::Windows.UI.Color Peru => global::Windows.UI.Colors._IColorsStatics.Instance.Peru;
    public static global::Windows.UI.Color Pink => global::Windows.UI.Colors._IColorsStatics.Instance.Pink;
    public static global::Windows.UI.Color Plum => global::Windows.UI.Colors._IColorsStatics.Instance.Plum;
    public static global::Windows.UI.Color PowderBlue => global::Windows.UI.Colors._IColorsStatics.Instance.PowderBlue;
    public static global::Windows.UI.Color Purple => global::Windows.UI.Colors._IColorsStatics.Instance.Purple;
    public static global::Windows.UI.Color Red => global::Windows.UI.Colors._IColorsStatics.Instance.Red;
    public static global::Windows.UI.Color RosyBrown => global::Windows.UI.Colors._IColorsStatics.Instance.RosyBrown;
    public static global::Windows.UI.Color RoyalBlue => global::Windows.UI.Colors._IColorsStatics.Instance.RoyalBlue;
    public static global::Windows.UI.Color SaddleBrown => global::Windows.UI.Colors._IColorsStatics.Instance.SaddleBrown;
    public static global::Windows.UI.Color Salmon => global::Windows.UI.Colors._IColorsStatics.Instance.Salmon;
    public static global::Windows.UI.Color SandyBrown => global::Windows.UI.Colors._IColorsStatics.Instance.SandyBrown;
    public static global::Windows.UI.Color SeaGreen => global::Windows.UI.Colors._IColorsStatics.Instance.SeaGreen;
    public static global::Windows.UI.Color SeaShell => global::Windows.UI.Colors._IColorsStatics.Instance.SeaShell;
    public static global::Windows.UI.Color Sienna => global::Windows.UI.Colors._IColorsStatics.Instance.Sienna;
    public static global::Windows.UI.Color Silver => global::Windows.UI.Colors._IColorsStatics.Instance.Silver;
    public static global::Windows.UI.Color SkyBlue => global::Windows.UI.Colors._IColorsStatics.Instance.SkyBlue;
    public static global::Windows.UI.Color SlateBlue => global::Windows.UI.Colors._IColorsStatics.Instance.SlateBlue;
    public static global::Windows.UI.Color SlateGray => global::Windows.UI.Colors._IColorsStatics.Instance.SlateGray;
    public static global::Windows.UI.Color Snow => global::Windows.UI.Colors._IColorsStatics.Instance.Snow;
    public static global::Windows.UI.Color SpringGreen => global::Windows.UI.Colors._IColorsStatics.Instance.SpringGreen;
    public static global::Windows.UI.Color SteelBlue => global::Windows.UI.Colors._IColorsStatics.Instance.SteelBlue;
    public static global::Windows.UI.Color Tan => global::Windows.UI.Colors._IColorsStatics.Instance.Tan;
    public static global::Windows.UI.Color Teal => global::Windows.UI.Colors._IColorsStatics.Instance.Teal;
    public static global::Windows.UI.Color Thistle => global::Windows.UI.Colors._IColorsStatics.Instance.Thistle;
    public static global::Windows.UI.Color Tomato => global::Windows.UI.Colors._IColorsStatics.Instance.Tomato;
    public static global::Windows.UI.Color Transparent => global::Windows.UI.Colors._IColorsStatics.Instance.Transparent;
    public static global::Windows.UI.Color Turquoise => global::Windows.UI.Colors._IColorsStatics.Instance.Turquoise;
    public static global::Windows.UI.Color Violet => global::Windows.UI.Colors._IColorsStatics.Instance.Violet;
    public static global::Windows.UI.Color Wheat => global::Windows.UI.Colors._IColorsStatics.Instance.Wheat;
    public static global::Windows.UI.Color White => global::Windows.UI.Colors._IColorsStatics.Instance.White;
    public static global::Windows.UI.Color WhiteSmoke => global::Windows.UI.Colors._IColorsStatics.Instance.WhiteSmoke;
    public static global::Windows.UI.Color Yellow => global::Windows.UI.Colors._IColorsStatics.Instance.Yellow;
    public static global::Windows.UI.Color YellowGreen => global::Windows.UI.Colors._IColorsStatics.Instance.YellowGreen;
    /// <summary>
    /// Runs once before the first use of any static member. It creates the activation factory for
    /// "Windows.UI.Colors" in the "Windows.UI" namespace and stores it in _factory for As&lt;I&gt;.
    /// </summary>
    static Colors() => _factory = new global::WinRT.BaseActivationFactory("Windows.UI", "Windows.UI.Colors");
    /// <summary>
    /// As in Workspace.FromAbi, a zero pointer gives null, and any other pointer is turned into a
    /// Colors by MarshalInspectable.
    /// </summary>
    public static global::Windows.UI.Colors FromAbi(global::System.IntPtr thisPtr)
    {
      if (thisPtr == global::System.IntPtr.Zero)
      {
        return null;
      }

      return global::WinRT.MarshalInspectable<global::Windows.UI.Colors>.FromAbi(thisPtr);
    }

    /// <summary>
    /// Equality compares native pointers, with null mapped to IntPtr.Zero, so two null references
    /// are equal and two wrappers over one native object are equal.
    /// </summary>
    public static bool operator ==(global::Windows.UI.Colors x, global::Windows.UI.Colors y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
    public static bool operator !=(global::Windows.UI.Colors x, global::Windows.UI.Colors y) => !(x == y);
    /// <summary>
    /// Both Equals overloads go through operator ==, and a non-Colors argument gives false.
    /// </summary>
    public bool Equals(global::Windows.UI.Colors other) => this == other;
    public override bool Equals(object obj) => obj is global::Windows.UI.Colors that && this == that;
    /// <summary>
    /// Hashes the same pointer used for equality, so equal wrappers hash alike.
    /// </summary>
    public override int GetHashCode() => ThisPtr.GetHashCode();
    bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
    global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner as global::WinRT.IObjectReference;
    /// <summary>
    /// Selected only by the IColors tag type, and returns the _default wrapper.
    /// </summary>
    private global::Windows.UI.IColors AsInternal(InterfaceTag<global::Windows.UI.IColors> _) => _default;
    /// <summary>
    /// Gives false for every iid, so in GetInterface only the IInspectable check can end the query
    /// early.
    /// </summary>
    private bool IsOverridableInterface(global::System.Guid iid) =>
      false
    ;

    /// <summary>
    /// ppv starts at zero, and IInspectable is left unhandled. Any other iid is tried on the native
    /// object, and a non-negative TryAs result returns its pointer from GetRef as Handled before
    /// objRef is disposed.
    /// </summary>
    global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
    {
      ppv = global::System.IntPtr.Zero;

      if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
      {
        return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
      }

      if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
      {
        using (objRef)
        {
          ppv = objRef.GetRef();
          return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
      }

      return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
    }
    /// <summary>
    /// Wraps _inner in a SingleInterfaceOptimizedObject typed for IColors and casts it through
    /// object. No fallback to NativeObject is made here.
    /// </summary>
    private global::Windows.UI.IColors CreateDefaultInterface() => (global::Windows.UI.IColors)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.IColors), _inner as global::WinRT.IObjectReference);
  }
}
