/*
 * Integration tests that start the stub gRPC service in-process, resolve
 * INotificacionClienteWrapper from a ServiceCollection registered against its address, and drive
 * every wrapper method end to end. The stub delivers OTP codes and contract process ids only by
 * printing them, so the tests read them back with regular expressions over the captured console
 * text. xUnit shares one fixture, and so one server, one in-memory state and one growing log,
 * across all tests of the class. Assertions therefore look for their own entry with Contains or
 * the last match, and never expect an empty log or a fixed test order.
 */
extern alias Stub;

using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Grpc.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Notificaciones.ClienteGrpc.Commands;
using Valvidor.Notificaciones.ClienteGrpc.Enum;
using Valvidor.Notificaciones.ClienteGrpc.Wrapper;
using StubPrograma = Stub::Valvidor.Notificaciones.ClienteGrpc.Stub.Program;

namespace Valvidor.Notificaciones.ClienteGrpc.Tests;

/// <summary>
/// Starts the stand-in on a free loopback port and keeps what it prints, which stands for the
/// gateways: the OTP codes and process ids are read from there.
/// </summary>
public sealed class ServicioStubFixture : IAsyncLifetime
{
    /// <summary>
    /// Collects everything written to Console for the whole class lifetime and is never cleared, so
    /// it accumulates the output of every test that has run.
    /// </summary>
    private readonly StringWriter _consola = new();
    /// <summary>
    /// Assigned in InitializeAsync, which xUnit runs before any test receives the fixture, hence
    /// the null-forgiving initializer.
    /// </summary>
    private WebApplication _servidor = null!;

    public string Url { get; private set; } = "";

    public string Consola => _consola.ToString();

    public async Task InitializeAsync()
    {
        // Console.SetOut is process-wide and must run before the server starts, so that the stub's
        // first print already lands in the writer.
        Console.SetOut(_consola);
        // Port 0 lets the operating system pick a free loopback port, so parallel runs do not
        // collide; the real port is known only after the server has started.
        _servidor = StubPrograma.Crear(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
        await _servidor.StartAsync();
        // After StartAsync, Urls holds the bound address with the actual port, and Single holds
        // because only one --urls entry was given.
        Url = _servidor.Urls.Single();
    }

    public async Task DisposeAsync() => await _servidor.DisposeAsync();
}

/// <summary>
/// xUnit creates a new instance of this class for every test but injects the same fixture, so each
/// test gets its own client over the shared server.
/// </summary>
public class NotificacionClienteWrapperTests(ServicioStubFixture servicio) : IClassFixture<ServicioStubFixture>
{
    private readonly INotificacionClienteWrapper _cliente = new ServiceCollection()
        .AddNotificacionServiceClient(servicio.Url)
        .BuildServiceProvider()
        .GetRequiredService<INotificacionClienteWrapper>();

    /// <summary>
    /// Takes the first six digits directly followed by " token {tokenId}", the form in which the
    /// stub prints both sends and resends of one code. The N-format GUID is hex only, so it needs
    /// no regex escaping. With no match, Groups[1].Value is an empty string, which the ^\d{6}$
    /// check in ComprobarOtp rejects.
    /// </summary>
    private string Codigo(string tokenId) => Regex.Match(servicio.Consola, $@"(\d{{6}}) token {tokenId}").Groups[1].Value;

    /// <summary>
    /// Contract entries print the request as protobuf JSON on one line, with the identification
    /// quoted, and '.' stops at line ends, so the match stays within one entry. Last picks the
    /// newest contract for that identification and throws if there is none.
    /// </summary>
    private string Proceso(string identificacion) =>
        Regex.Matches(servicio.Consola, $@"Contrato proceso (\w+): .*""{identificacion}""").Last().Groups[1].Value;

    // Resend and verify of one OTP channel against the code that the stand-in printed.
    private async Task ComprobarOtp(string tokenId, Func<string, Task<bool>> reenviar, Func<string, string, Task<bool>> verificar)
    {
        var codigo = Codigo(tokenId);
        // Fails early when Codigo found nothing, before any call relies on the code.
        Assert.Matches(@"^\d{6}$", codigo);
        Assert.True(await reenviar(tokenId));
        // A token id the stub never issued must report false rather than throw.
        Assert.False(await reenviar("desconocido"));
        // The wrong guess is chosen so that it can never equal the real code: "111111" when the
        // code is "000000", otherwise "000000". Verifying it must give false.
        Assert.False(await verificar(tokenId, codigo == "000000" ? "111111" : "000000"));
        // Runs after the resend and after the failed guess, so it also shows that neither step
        // invalidated the original code.
        Assert.True(await verificar(tokenId, codigo));
    }

    [Fact]
    public async Task Registro_DaUnWrapperUnicoQueLlegaAlServicio()
    {
        // Builds a separate provider so that the two resolutions below come from the same
        // container, where they must return the same instance.
        var proveedor = new ServiceCollection().AddNotificacionServiceClient(servicio.Url).BuildServiceProvider();

        var cliente = proveedor.GetRequiredService<INotificacionClienteWrapper>();

        Assert.Same(cliente, proveedor.GetRequiredService<INotificacionClienteWrapper>());
        Assert.True(await cliente.NotificarActualizacionProspecto("sesion-registro"));
    }

    [Fact]
    public async Task OtpCorreo_SeEnviaReenviaYVerifica()
    {
        var tokenId = await _cliente.EnviarCodigoEmail(new CorreoOTPFirmaCreditoCommand("ana@x.ec", "Ana", 250m, "Celular", "Tienda"));

        await ComprobarOtp(tokenId,
            t => _cliente.ReEnviarOTPCorreo(new CorreoOTPFirmaCreditoCommand(t, "Ana", 250m, "Celular", "Tienda")),
            _cliente.VerificarOTPCorreo);
        // Shows that the code went out under this token to the address given in the send command.
        Assert.Contains($"token {tokenId} para ana@x.ec", servicio.Consola);
    }

    [Fact]
    public async Task OtpSms_SeEnviaReenviaYVerifica()
    {
        var tokenId = await _cliente.EnviarCodigoSMS("0991234567");

        await ComprobarOtp(tokenId, _cliente.ReEnviarOTPSMS, _cliente.VerificarOTPSMS);
    }

    [Fact]
    public async Task OtpVoz_SeEnviaReenviaYVerifica()
    {
        var tokenId = await _cliente.EnviarCodigoVoz("0997654321", "Ana");

        // The voice resend also takes a name, so a lambda adapts it to the one-argument shape
        // ComprobarOtp expects.
        await ComprobarOtp(tokenId, t => _cliente.ReEnviarOTPVoz(t, "Ana"), _cliente.VerificarOTPVoz);
    }

    [Fact]
    public async Task EnviarCorreo_EntregaTextoPlantillasYAdjuntos()
    {
        var adjunto = new ArchivoCommand { Name = "contrato.pdf", Stream = new MemoryStream(new byte[42]) };

        // The simple mail has no template, so the stub prints its Texto. Template mails print the
        // recipient's JSON instead, which is where the long Spanish date and the credential field
        // checked below appear.
        Assert.True(await _cliente.EnviarCorreo(new CorreoSimpleCommand("ana@x.ec", "Bienvenida", "<p>Hola</p>", [adjunto], true)));
        Assert.True(await _cliente.EnviarCorreo(new CorreoPagareCommand("ana@x.ec", "Pagaré", "Ana", "CR-9", new DateTime(2027, 1, 15), 20m, 200m, "Tienda")));
        Assert.True(await _cliente.EnviarCorreo(new CorreoValidadoCommand("ana@x.ec", "Validado", "Ana")));
        Assert.True(await _cliente.EnviarCorreo(new CorreoCredencialesPortalComercioCommand("jefe@x.ec", "Acceso", "Ana", "ana@portal.ec", "clave")));

        Assert.Contains("asunto 'Bienvenida', html True: <p>Hola</p>", servicio.Consola);
        Assert.Contains("adjunto contrato.pdf (42 bytes)", servicio.Consola);
        Assert.Contains("15 de enero de 2027", servicio.Consola);
        Assert.Contains("\"contrasena\": \"clave\"", servicio.Consola);
    }

    [Fact]
    public async Task EnviarContrato_QuedaConsultableEnSuProceso()
    {
        // The wrapper returns only a success flag, so the process id the stub assigned is
        // recovered from the log by Proceso.
        Assert.True(await _cliente.EnviarContrato("0102030405", "Ana", "Paz", "ana@x.ec", "0991234567", "Quito", "2026-12-15"));

        var idProceso = Proceso("0102030405");
        var (id, contenido) = await _cliente.ConsultaProcesoContrato(idProceso);

        Assert.Equal(idProceso, id);
        Assert.Contains("\"fechaFirmaContrato\": \"2026-12-15\"", contenido);
    }

    [Fact]
    public async Task EnviarContratoComercio_ValidaAlRepresentante()
    {
        // Checked before any commerce contract with this identification exists. No other test in
        // the class sends one, so false holds whatever the test order.
        Assert.False(await _cliente.ValidarRepresentanteValvidorContratoDeVenta("1790000001", "rep@tienda.ec"));

        Assert.True(await _cliente.EnviarContratoComercio("1790000001", "Luis", "Mora", "rep@tienda.ec", "0991111111",
            "Quito", "Tienda S.A.", "022222222", "1790000001001"));

        Assert.True(await _cliente.ValidarRepresentanteValvidorContratoDeVenta("1790000001", "rep@tienda.ec"));
        // The representative check needs both the identification and the email to match a stored
        // commerce contract.
        Assert.False(await _cliente.ValidarRepresentanteValvidorContratoDeVenta("1790000001", "otro@tienda.ec"));
        var (_, contenido) = await _cliente.ConsultaProcesoContrato(Proceso("1790000001"));
        Assert.Contains("\"ruc\": \"1790000001001\"", contenido);
    }

    [Fact]
    public async Task ConsultaProcesoContrato_Desconocido_LanzaRpcException()
    {
        // The stub answers an unknown process id with NotFound, and the wrapper must let the
        // RpcException through with its status code intact.
        var error = await Assert.ThrowsAsync<RpcException>(() => _cliente.ConsultaProcesoContrato("no-existe"));

        Assert.Equal(StatusCode.NotFound, error.StatusCode);
    }

    [Fact]
    public async Task NotificarActualizacionProspecto_RequiereSesion()
    {
        Assert.True(await _cliente.NotificarActualizacionProspecto("sesion-1"));
        // The stub reports false for an empty session id, so the flag shows that the wrapper
        // passes the service's result through unchanged.
        Assert.False(await _cliente.NotificarActualizacionProspecto(""));
    }

    [Fact]
    public async Task WhatsappSalida_EnviaNombresDeEnumYUrls()
    {
        Assert.True(await _cliente.EnviarMensajeDeSalidaWhatsapp("593991234567", ["Ana"], MensajeDeSalidaEnum.CreditoAceptado,
            RemitenteMensajeDeSalidaEnum.Comercio, "https://boton.ec", "https://media.ec/a.png"));
        // Empty recipient gives false; the optional button and media URLs are left out here.
        Assert.False(await _cliente.EnviarMensajeDeSalidaWhatsapp("", [], MensajeDeSalidaEnum.CreditoNuevo, RemitenteMensajeDeSalidaEnum.Persona));

        // The JSON shows enum names, so this checks that each wrapper enum reached the request as
        // the value of the same name, and that the URLs were copied.
        Assert.Contains("\"mensajeDeSalida\": \"CreditoAceptado\", \"sender\": \"Comercio\", \"urlBoton\": \"https://boton.ec\", \"mediaUrl\": \"https://media.ec/a.png\"",
            servicio.Consola);
    }

    [Fact]
    public async Task WhatsappIteractivoDireccion_Envia()
    {
        Assert.True(await _cliente.EnviarMensajeIteractivoDireccionWhatsapp("593997654321", ["Av. Amazonas"]));

        Assert.Contains("\"recipient\": \"593997654321\", \"parametros\": [ \"Av. Amazonas\" ]", servicio.Consola);
    }

    [Fact]
    public async Task FirmarDocumento_DaElParDelCertificado()
    {
        var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 documento");

        var (idTransaccion, idDocumento, hash) = await _cliente.FirmarDocumento(Guid.NewGuid(), "Ana", "Paz", "0102030405", Convert.ToBase64String(pdf));
        var certificado = Encoding.UTF8.GetString(Convert.FromBase64String(
            await _cliente.ObtenerCertificadoFirmaDocumentoBase64(idTransaccion, idDocumento)));

        Assert.Equal(Convert.ToHexString(SHA256.HashData(pdf)), hash);
        Assert.Contains("Ana Paz (0102030405)", certificado);
        Assert.Contains(hash, certificado);
        // The stub keys documents by the (transaction, document) pair in that order, so swapping
        // the two ids must find nothing. This shows that the wrapper sends each id in its own
        // field.
        await Assert.ThrowsAsync<RpcException>(() => _cliente.ObtenerCertificadoFirmaDocumentoBase64(idDocumento, idTransaccion));
    }

    [Fact]
    public async Task ObtenerStreamImagen_DevuelveLosBytes()
    {
        var ruta = Path.GetTempFileName();
        var bytes = RandomNumberGenerator.GetBytes(1000);
        await File.WriteAllBytesAsync(ruta, bytes);

        // A temp-file path becomes a file: URI, which the stub reads from disk instead of fetching
        // over HTTP, so the test needs no network.
        using var imagen = await _cliente.ObtenerStreamImagen(new Uri(ruta).AbsoluteUri);

        // The cast assumes that the wrapper returns a MemoryStream and would throw
        // InvalidCastException for any other Stream.
        Assert.Equal(bytes, ((MemoryStream)imagen).ToArray());
        File.Delete(ruta);
    }
}
