using SkiaSharp;

namespace IxlaRex.Helpers;

public static class ImageResizer
{
    /// <summary>
    /// Reduce la imagen para que su lado mayor no pase de maxSize (sin ampliarla); la devuelve en su formato (PNG o WebP) o en JPEG.
    /// </summary>
    public static Task<byte[]> ResizeImage(byte[] imageData, int maxSize) => Task.Run(() =>
    {
        using var codec = SKCodec.Create(new SKMemoryStream(imageData)) ?? throw new ArgumentException("Imagen no válida", nameof(imageData));
        using var original = SKBitmap.Decode(codec);
        var formato = codec.EncodedFormat is SKEncodedImageFormat.Png or SKEncodedImageFormat.Webp ? codec.EncodedFormat : SKEncodedImageFormat.Jpeg;

        var escala = Math.Min(1f, (float)maxSize / Math.Max(original.Width, original.Height));
        var info = new SKImageInfo(Math.Max(1, (int)Math.Round(original.Width * escala)), Math.Max(1, (int)Math.Round(original.Height * escala)));

        using var redimensionada = escala < 1f ? original.Resize(info, new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear)) : original.Copy();
        using var imagen = SKImage.FromBitmap(redimensionada);
        using var datos = imagen.Encode(formato, 85);
        return datos.ToArray();
    });
}
