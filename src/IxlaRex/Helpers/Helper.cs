using System.Globalization;
using WsGestflota;

namespace IxlaRex.Helpers;

public static class Helper
{
    private const string KeyUsuario = "CodUsuario";
    private const string KeyPassword = "Password";
    private const string KeyEmail = "EmailDestino";
    private const string KeyTelterix = "EsDeTelterix";

    /// <summary>
    /// Both bounds are inclusive, so 3.80 and 4.52 pass AlturaCargaValida. Text that cannot be
    /// parsed fails.
    /// </summary>
    public const double AlturaCargaMin = 3.80;
    public const double AlturaCargaMax = 4.52;

    /// <summary>
    /// Guarda el usuario (recuérdame) para entrar sin login en el siguiente inicio; la contraseña, cifrada.
    /// </summary>
    public static async Task GuardarUsuario(string codUsuario, string password, string emailDestino, bool esDeTelterix)
    {
        Preferences.Set(KeyUsuario, codUsuario);
        // Only the password goes to SecureStorage. The user code, email and company flag stay in
        // plain Preferences.
        await SecureStorage.SetAsync(KeyPassword, password);
        Preferences.Set(KeyEmail, emailDestino);
        Preferences.Set(KeyTelterix, esDeTelterix);
    }

    /// <summary>
    /// Usuario guardado (null si no hay), su email de destino y si es de la empresa.
    /// </summary>
    public static async Task<(wUsuario usuario, string emailDestino, bool esTelterix)> ObtenerUsuario()
    {
        var codUsuario = Preferences.Get(KeyUsuario, string.Empty);
        // A missing or empty user code means there is no saved login. A missing password becomes
        // an empty string, never null.
        var usuario = string.IsNullOrEmpty(codUsuario) ? null
            : new wUsuario { CodUsuario = codUsuario, Password = await SecureStorage.GetAsync(KeyPassword) ?? string.Empty };

        // Email and company flag are read even when no user is saved, so they default to empty and
        // false.
        return (usuario, Preferences.Get(KeyEmail, string.Empty), Preferences.Get(KeyTelterix, false));
    }

    public static void BorrarUsuarioPrefs()
    {
        Preferences.Remove(KeyUsuario);
        SecureStorage.Remove(KeyPassword);
        Preferences.Remove(KeyEmail);
        Preferences.Remove(KeyTelterix);
    }

    /// <summary>
    /// La altura de carga (con "," o ".") está entre la mínima y la máxima permitidas.
    /// </summary>
    public static bool AlturaCargaValida(string alturaCarga) =>
        ParsearAltura(alturaCarga) is double altura && altura >= AlturaCargaMin && altura <= AlturaCargaMax;

    /// <summary>
    /// La altura de carga supera la máxima del país de la ruta ("4.00"); sin máxima, no la supera.
    /// </summary>
    public static bool AlturaCargaSuperiorAlMaximoViaje(string alturaCarga, string alturaMaxViaje) =>
        ParsearAltura(alturaCarga) is double altura && ParsearAltura(alturaMaxViaje) is double maxima && altura > maxima;

    /// <summary>
    /// Fecha con formato "dd/MM/yyyy HH:mm"; null si no hay o no es válida.
    /// </summary>
    public static DateTime? ObtenerFechaDateTime(string fecha) =>
        DateTime.TryParseExact(fecha, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var resultado)
            ? resultado : null;

    /// <summary>
    /// Commas become dots and parsing uses the invariant culture, so "4,20" and "4.20" both give
    /// 4.2. Null, empty or non-numeric text gives null, which makes both height checks false.
    /// </summary>
    private static double? ParsearAltura(string valor) =>
        double.TryParse(valor?.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out var altura) ? altura : null;
}
