using PriraTor.WebApps.Ocr;

/// <summary>
/// Joins imaging (008: static TIFF reading and DPI helpers, nothing to register) and OCR (009).
/// </summary>
public static class ImagingSetup
{
    public static WebApplicationBuilder AddImaging(this WebApplicationBuilder builder)
    {
        builder.Services.AddSingleton<IOcrEngineFactory, OcrEngineFactory>();
        builder.Services.AddTransient<IOcrEngine>(sp => sp.GetRequiredService<IOcrEngineFactory>().Create());
        return builder;
    }
}
