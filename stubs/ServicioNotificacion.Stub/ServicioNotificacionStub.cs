// Stand-in for the notification service (ServicioNotificacion): keeps its state in memory and prints
// each delivery on the console in place of the mail, SMS, voice and WhatsApp gateways.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using Google.Protobuf;
using Grpc.Core;
using Valvidor.Notificacion;

namespace Valvidor.Notificaciones.ClienteGrpc.Stub;

public class ServicioNotificacionStub : ServicioNotificacion.ServicioNotificacionBase
{
    private static readonly HttpClient Http = new();

    private readonly ConcurrentDictionary<string, (string Codigo, string Destino)> _codigos = new();
    private readonly ConcurrentDictionary<string, IMessage> _contratos = new();
    private readonly ConcurrentDictionary<(string, string), (FirmarDocumentoRequest Solicitud, string Hash, DateTime Fecha)> _documentos = new();

    private static string NuevoId() => Guid.NewGuid().ToString("N");

    // Makes a random 6-digit code under a new token id and prints it with its recipient.
    private string EnviarCodigo(string canal, string destino, IMessage datos)
    {
        var tokenId = NuevoId();
        var codigo = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
        _codigos[tokenId] = (codigo, destino);
        Console.WriteLine($"OTP {canal} {codigo} token {tokenId} para {destino}: {datos}");
        return tokenId;
    }

    private bool ReEnviarCodigo(string canal, string tokenId)
    {
        if (!_codigos.TryGetValue(tokenId, out var otp))
            return false;
        Console.WriteLine($"OTP {canal} {otp.Codigo} token {tokenId} para {otp.Destino} (reenvío)");
        return true;
    }

    private bool Verificar(string tokenId, string token) =>
        _codigos.TryGetValue(tokenId, out var otp) && otp.Codigo == token;

    private static EnviadoResponse Imprimir(bool enviado, string texto)
    {
        Console.WriteLine(texto);
        return new EnviadoResponse { Enviado = enviado };
    }

    public override Task<EnviarCodigoEmailResponse> EnviarCodigoEmail(EnviarCodigoEmailRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviarCodigoEmailResponse { TokenId = EnviarCodigo("correo", request.Correo, request) });

    public override Task<EnviadoResponse> ReEnviarOTPCorreo(EnviarCodigoEmailRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviadoResponse { Enviado = ReEnviarCodigo("correo", request.TokenId) });

    public override Task<VerificarOTPCorreoResponse> VerificarOTPCorreo(VerificarOTPCorreoRequest request, ServerCallContext context) =>
        Task.FromResult(new VerificarOTPCorreoResponse { Correcto = Verificar(request.TokenId, request.Token) });

    public override Task<PinResponse> EnviarCodigoSMS(EnviarCodigoSMSRequest request, ServerCallContext context) =>
        Task.FromResult(new PinResponse { PinId = EnviarCodigo("SMS", request.NumeroCelular, request) });

    public override Task<EnviadoResponse> ReEnviarOTPSMS(ReEnviarOTPSMSRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviadoResponse { Enviado = ReEnviarCodigo("SMS", request.TokenId) });

    public override Task<EnviadoResponse> VerificarOTPSMS(VerificarOTPSMSRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviadoResponse { Enviado = Verificar(request.TokenId, request.Token) });

    public override Task<PinResponse> EnviarCodigoVoz(EnviarCodigoVozRequest request, ServerCallContext context) =>
        Task.FromResult(new PinResponse { PinId = EnviarCodigo("voz", request.NumeroCelular, request) });

    public override Task<EnviadoResponse> ReEnviarOTPVoz(ReEnviarOTPVozRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviadoResponse { Enviado = ReEnviarCodigo("voz", request.TokenId) });

    public override Task<EnviadoResponse> VerificarOTPVoz(VerificarOTPVozRequest request, ServerCallContext context) =>
        Task.FromResult(new EnviadoResponse { Enviado = Verificar(request.TokenId, request.Token) });

    public override Task<EnviadoResponse> EnviarCorreo(EnviarCorreoRequest request, ServerCallContext context)
    {
        var texto = new StringBuilder();
        foreach (var recipiente in request.Recipientes)
        {
            var cuerpo = recipiente.PlaceholdersCase == CorreoRecipienteRequest.PlaceholdersOneofCase.None
                ? request.Texto
                : recipiente.ToString();
            texto.AppendLine($"Correo a {recipiente.Correo}, asunto '{request.Asunto}', html {request.IsHtml}: {cuerpo}");
        }
        foreach (var adjunto in request.Adjuntos)
            texto.AppendLine($"  adjunto {adjunto.Name} ({adjunto.Stream.Length} bytes)");
        return Task.FromResult(Imprimir(request.Recipientes.Count > 0, texto.ToString().TrimEnd()));
    }

    private EnviadoResponse GuardarContrato(IMessage contrato)
    {
        var idProceso = NuevoId();
        _contratos[idProceso] = contrato;
        return Imprimir(true, $"Contrato proceso {idProceso}: {contrato}");
    }

    public override Task<EnviadoResponse> EnviarContrato(EnviarContratoRequest request, ServerCallContext context) =>
        Task.FromResult(GuardarContrato(request));

    public override Task<EnviadoResponse> EnviarContratoComercio(EnviarContratoComercioRequest request, ServerCallContext context) =>
        Task.FromResult(GuardarContrato(request));

    public override Task<ValidarRepresentanteValvidorContratoDeVentaResponse> ValidarRepresentanteValvidorContratoDeVenta(
        ValidarRepresentanteValvidorContratoDeVentaRequest request, ServerCallContext context) =>
        Task.FromResult(new ValidarRepresentanteValvidorContratoDeVentaResponse
        {
            Firmado = _contratos.Values.OfType<EnviarContratoComercioRequest>()
                .Any(c => c.Identificacion == request.Identificacion && c.Email == request.Email)
        });

    public override Task<ConsultaProcesoContratoResponse> ConsultaProcesoContrato(ConsultaProcesoContratoRequest request, ServerCallContext context)
    {
        if (!_contratos.TryGetValue(request.IdProcesamientoMasivo, out var contrato))
            throw new RpcException(new Status(StatusCode.NotFound, $"Proceso {request.IdProcesamientoMasivo} desconocido"));
        return Task.FromResult(new ConsultaProcesoContratoResponse
        {
            ProcessId = request.IdProcesamientoMasivo,
            ProcessStatus = JsonFormatter.Default.Format(contrato)
        });
    }

    public override Task<EnviadoResponse> NotificarActualizacionProspecto(NotificarActualizacionProspectoRequest request, ServerCallContext context) =>
        Task.FromResult(Imprimir(request.SesionId != "", $"Prospecto actualizado: sesión {request.SesionId}"));

    public override Task<EnviadoResponse> EnviarMensajeDeSalidaWhatsapp(EnviarMensajeDeSalidaWhatsappRequest request, ServerCallContext context) =>
        Task.FromResult(Imprimir(request.Recipient != "", $"WhatsApp: {request}"));

    public override Task<EnviadoResponse> EnviarMensajeIteractivoDireccionWhatsapp(EnviarMensajeIteractivoDireccionRequest request, ServerCallContext context) =>
        Task.FromResult(Imprimir(request.Recipient != "", $"WhatsApp dirección: {request}"));

    public override Task<FirmarDocumentoResponse> FirmarDocumento(FirmarDocumentoRequest request, ServerCallContext context)
    {
        var pdf = Convert.FromBase64String(request.PdfBase64);
        var respuesta = new FirmarDocumentoResponse
        {
            IdTransaction = NuevoId(),
            IdDoc = NuevoId(),
            HashDocumento = Convert.ToHexString(SHA256.HashData(pdf))
        };
        _documentos[(respuesta.IdTransaction, respuesta.IdDoc)] = (request, respuesta.HashDocumento, DateTime.UtcNow);
        Console.WriteLine($"Documento firmado por {request.NombrePersona} {request.ApellidoPersona}: {respuesta}");
        return Task.FromResult(respuesta);
    }

    public override Task<ObtenerCertificadoFirmaDocumentoBase64Response> ObtenerCertificadoFirmaDocumentoBase64(
        ObtenerCertificadoFirmaDocumentoBase64Request request, ServerCallContext context)
    {
        if (!_documentos.TryGetValue((request.IdTransaccion, request.IdDocumento), out var documento))
            throw new RpcException(new Status(StatusCode.NotFound, "Transacción o documento desconocido"));
        var firmante = documento.Solicitud;
        var certificado = $"Certificado de firma electrónica\n" +
            $"Firmante: {firmante.NombrePersona} {firmante.ApellidoPersona} ({firmante.IdentificacionPersona})\n" +
            $"Fecha: {documento.Fecha:O}\nSHA-256: {documento.Hash}\n";
        return Task.FromResult(new ObtenerCertificadoFirmaDocumentoBase64Response
        {
            Base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(certificado))
        });
    }

    public override async Task<ObtenerStreamImagenResponse> ObtenerStreamImagen(ObtenerStreamImagenRequest request, ServerCallContext context)
    {
        var uri = new Uri(request.Url);
        var bytes = uri.IsFile
            ? await File.ReadAllBytesAsync(uri.LocalPath, context.CancellationToken)
            : await Http.GetByteArrayAsync(uri, context.CancellationToken);
        return new ObtenerStreamImagenResponse { StreamImage = ByteString.CopyFrom(bytes) };
    }
}
