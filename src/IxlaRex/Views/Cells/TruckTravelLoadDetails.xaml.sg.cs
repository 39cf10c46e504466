/*
 * Static read and write helpers connect a TruckInfoTravelVM to the TruckTravelLoadDetails view.
 * For Text values they cover the OrigenViaje and DestinoViaje objects under InfoViaje: Persona,
 * Direccion, CodPos, Provincia, Pais, Telefono and Horario. For IsVisible they cover
 * MostrarPrimerMovVenta on the view model itself. Each get walks its path with null-conditional
 * access and returns a tuple whose second item is true only when every link up to the final
 * property exists. Each set writes only when that same path resolves, and otherwise does nothing.
 * The get_BindingContextCompiled classes return the objects along each path, from the view model
 * down to the place object. None of the helpers keeps state, so they need no call order.
 */
#pragma warning disable
namespace IxlaRex.Views.Cells;
public partial class TruckTravelLoadDetails: global::Microsoft.Maui.Controls.ContentView
{
/// <summary>
/// Text helper for DestinoViaje.Horario. It follows the same pattern as every other
/// set_TextCompiled class here, and only the place object and the final property change.
/// </summary>
private class set_TextCompiled_0
{
	/// <summary>
	/// Returns (Horario, true) when the view model, its InfoViaje and its DestinoViaje are all
	/// non-null. If any link is null, default gives (null, false). For example, a present
	/// DestinoViaje whose Horario is null yields (null, true), so the flag, not the string,
	/// separates an empty value from a broken path.
	/// </summary>
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		// The chain is evaluated once into a local, so the null test and the property read use the
		// same object.
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Horario, true) : default;
	}
	/// <summary>
	/// Resolves the path again instead of relying on an earlier get, so the value goes to whatever
	/// DestinoViaje is current at the time of the call.
	/// </summary>
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		// If any link is null the incoming value is discarded, with no exception and no record of
		// the lost write.
		if (lugar != null)
			lugar.Horario = value;
	}
}
/// <summary>
/// Returns the view model unchanged, the first object on the DestinoViaje path that
/// set_TextCompiled_0 walks.
/// </summary>
private class get_BindingContextCompiled_0
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_1
{
	/// <summary>
	/// The as cast returns the same reference because the parameter already has that type. The
	/// result is therefore the view model's InfoViaje, or null when the view model is null.
	/// </summary>
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_2
{
	/// <summary>
	/// Last object on the path: InfoViaje's DestinoViaje, or null when either earlier link is null.
	/// </summary>
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// Unlike the Text helpers, this bool lives directly on the view model, so the context itself is
/// the only link that can be missing.
/// </summary>
private class set_IsVisibleCompiled_1
{
	public static System.ValueTuple<bool, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		// A null context gives default, which is (false, false). Only the second item shows that
		// nothing was read, because MostrarPrimerMovVenta may itself be false.
		return BindingContext != null ? (BindingContext.MostrarPrimerMovVenta, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, bool value)
	{
		// A null context turns the write into a no-op, so a visibility change made before a
		// context exists is not kept.
		if (BindingContext != null)
			BindingContext.MostrarPrimerMovVenta = value;
	}
}
/// <summary>
/// The IsVisible path has a single link, so only the context is returned, with no InfoViaje or
/// place steps.
/// </summary>
private class get_BindingContextCompiled_3
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
/// <summary>
/// First of the origin-side helpers, here for OrigenViaje.Persona. The get returns (Persona, true)
/// when the path resolves, and (null, false) otherwise.
/// </summary>
private class set_TextCompiled_2
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Persona, true) : default;
	}
	/// <summary>
	/// Writes Persona only on the OrigenViaje found at call time. A null view model, InfoViaje or
	/// OrigenViaje drops the value.
	/// </summary>
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Persona = value;
	}
}
/// <summary>
/// Start of the OrigenViaje object chain for the Persona helper: the view model itself.
/// </summary>
private class get_BindingContextCompiled_4
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_5
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
/// <summary>
/// Ends at OrigenViaje rather than DestinoViaje. Otherwise this is the same chain of links as
/// get_BindingContextCompiled_2.
/// </summary>
private class get_BindingContextCompiled_6
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.Direccion, with the same resolution and the same (null, false) fallback as the
/// Persona helper.
/// </summary>
private class set_TextCompiled_3
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Direccion, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Direccion = value;
	}
}
private class get_BindingContextCompiled_7
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_8
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_9
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.CodPos, typed as string like every Text value in these helpers, so no conversion
/// happens here.
/// </summary>
private class set_TextCompiled_4
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.CodPos, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.CodPos = value;
	}
}
private class get_BindingContextCompiled_10
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_11
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_12
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.Provincia. Null handling matches the other origin helpers, where the second item is
/// false only on a broken path.
/// </summary>
private class set_TextCompiled_5
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Provincia, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Provincia = value;
	}
}
private class get_BindingContextCompiled_13
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_14
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_15
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.Pais. A get on a context without InfoViaje returns (null, false), and a set on it is
/// ignored.
/// </summary>
private class set_TextCompiled_6
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Pais, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Pais = value;
	}
}
private class get_BindingContextCompiled_16
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_17
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_18
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.Telefono, read and written as a string.
/// </summary>
private class set_TextCompiled_7
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Telefono, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Telefono = value;
	}
}
private class get_BindingContextCompiled_19
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_20
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_21
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// Reads and writes the same OrigenViaje.Telefono as set_TextCompiled_7, so a write through either
/// one shows up in the next get of the other.
/// </summary>
private class set_TextCompiled_8
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Telefono, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Telefono = value;
	}
}
private class get_BindingContextCompiled_22
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_23
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_24
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// OrigenViaje.Horario. The origin schedule value, kept separate from DestinoViaje.Horario, which
/// set_TextCompiled_0 and set_TextCompiled_17 handle.
/// </summary>
private class set_TextCompiled_9
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Horario, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Horario = value;
	}
}
private class get_BindingContextCompiled_25
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_26
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_27
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.OrigenViaje;
}
/// <summary>
/// Same OrigenViaje.Horario property as set_TextCompiled_9, with identical read and write behavior.
/// </summary>
private class set_TextCompiled_9_1
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		return lugar != null ? (lugar.Horario, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.OrigenViaje;
		if (lugar != null)
			lugar.Horario = value;
	}
}
/// <summary>
/// Returns the view model unchanged, like every get_BindingContextCompiled class whose body is just
/// the parameter.
/// </summary>
private class get_BindingContextCompiled_27_1
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
/// <summary>
/// Drops the as cast that its siblings use. Because the parameter is already TruckInfoTravelVM, the
/// result is the same InfoViaje or null.
/// </summary>
private class get_BindingContextCompiled_27_2
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext?.InfoViaje;
}
private class get_BindingContextCompiled_27_3
{
	/// <summary>
	/// Same object as get_BindingContextCompiled_27: OrigenViaje, or null if the view model or
	/// InfoViaje is null.
	/// </summary>
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext?.InfoViaje?.OrigenViaje;
}
/// <summary>
/// First of the destination-side helpers, here for DestinoViaje.Persona. Apart from the place
/// object they mirror the origin helpers one for one.
/// </summary>
private class set_TextCompiled_10
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Persona, true) : default;
	}
	/// <summary>
	/// Writes Persona on the current DestinoViaje. A missing view model, InfoViaje or DestinoViaje
	/// makes the call a no-op.
	/// </summary>
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Persona = value;
	}
}
private class get_BindingContextCompiled_28
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_29
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
/// <summary>
/// Final link of the destination chain. With InfoViaje null, the null-conditional stops early and
/// returns null instead of throwing.
/// </summary>
private class get_BindingContextCompiled_30
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.Direccion. The get returns (Direccion, true) only when all three links resolve.
/// </summary>
private class set_TextCompiled_11
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Direccion, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Direccion = value;
	}
}
private class get_BindingContextCompiled_31
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_32
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_33
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.CodPos, handled as a plain string with no parsing.
/// </summary>
private class set_TextCompiled_12
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.CodPos, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.CodPos = value;
	}
}
private class get_BindingContextCompiled_34
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_35
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_36
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.Provincia. A null DestinoViaje gives (null, false) on read and discards the value
/// on write.
/// </summary>
private class set_TextCompiled_13
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Provincia, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Provincia = value;
	}
}
private class get_BindingContextCompiled_37
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_38
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_39
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.Pais, resolved fresh on each call, so replacing InfoViaje or DestinoViaje on the
/// view model is picked up by the next get or set.
/// </summary>
private class set_TextCompiled_14
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Pais, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Pais = value;
	}
}
private class get_BindingContextCompiled_40
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_41
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_42
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.Telefono, read and written as a string.
/// </summary>
private class set_TextCompiled_15
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Telefono, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Telefono = value;
	}
}
private class get_BindingContextCompiled_43
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_44
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_45
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// Same DestinoViaje.Telefono as set_TextCompiled_15. A value set through one is what the other's
/// get returns next.
/// </summary>
private class set_TextCompiled_16
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Telefono, true) : default;
	}
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Telefono = value;
	}
}
private class get_BindingContextCompiled_46
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
private class get_BindingContextCompiled_47
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => (BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje;
}
private class get_BindingContextCompiled_48
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => ((BindingContext as IxlaRex.ViewModels.TruckInfoTravelVM)?.InfoViaje)?.DestinoViaje;
}
/// <summary>
/// DestinoViaje.Horario, the same property that set_TextCompiled_0 at the top reads and writes.
/// </summary>
private class set_TextCompiled_17
{
	public static System.ValueTuple<string, bool> get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		return lugar != null ? (lugar.Horario, true) : default;
	}
	/// <summary>
	/// As in every setter here, the write depends on the whole path resolving at call time, and a
	/// null link discards the value.
	/// </summary>
	public static void set(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext, string value)
	{
		var lugar = BindingContext?.InfoViaje?.DestinoViaje;
		if (lugar != null)
			lugar.Horario = value;
	}
}
/// <summary>
/// Returns the view model unchanged. It performs no cast and no property access, so a null context
/// simply comes back as null.
/// </summary>
private class get_BindingContextCompiled_49
{
	public static object get(IxlaRex.ViewModels.TruckInfoTravelVM BindingContext) => BindingContext;
}
}
