/*
 * Declares the asynchronous notification operations that callers depend on: email, SMS and voice
 * one-time codes, emails, contract sending and status lookup, prospect update notices, WhatsApp
 * messages, document signing and image download. Most methods report their outcome as a bool task,
 * while code sending and signing return string identifiers that the resend, verify and certificate
 * calls take back.
 */
using Valvidor.Notificaciones.ClienteGrpc.Commands;
using Valvidor.Notificaciones.ClienteGrpc.Enum;

namespace Valvidor.Notificaciones.ClienteGrpc.Wrapper;

public interface INotificacionClienteWrapper
{
    Task<string> EnviarCodigoEmail(CorreoOTPCommandAbstract command);
    Task<bool> ReEnviarOTPCorreo(CorreoOTPCommandAbstract command);
    Task<bool> VerificarOTPCorreo(string tokenId, string token);
    Task<string> EnviarCodigoSMS(string numeroCelular);
    Task<string> EnviarCodigoVoz(string numeroCelular, string nombre);
    Task<bool> ReEnviarOTPSMS(string tokenId);
    Task<bool> ReEnviarOTPVoz(string tokenId, string nombre);
    Task<bool> VerificarOTPSMS(string tokenId, string token);
    Task<bool> VerificarOTPVoz(string tokenId, string token);
    Task<bool> EnviarCorreo(CorreoCommandAbstract command);
    Task<bool> EnviarContrato(string identificacion, string nombres, string apellidos, string email,
        string numeroCelular, string direccion,string FechaFirmaContrato);
    Task<bool> EnviarContratoComercio(string identificacion, string nombre, string apellido, string email,
        string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc);
    Task<bool> ValidarRepresentanteValvidorContratoDeVenta(string identificacion, string email);
    Task<(string idProcesamientoMasivo, string contentRaw)> ConsultaProcesoContrato(string idProcesamientoMasivo);
    Task<bool> NotificarActualizacionProspecto(string sesionId);
    /// <summary>
    /// urlBoton and mediaUrl default to empty strings, so callers may leave them out.
    /// </summary>
    Task<bool> EnviarMensajeDeSalidaWhatsapp(string recipient, List<string> parametros,
        MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender, string urlBoton = "",string mediaUrl="");
    Task<bool> EnviarMensajeIteractivoDireccionWhatsapp(string recipient, List<string> parametros);
    Task<(string idTransaccion, string idDocumento, string hashDocumento)> FirmarDocumento(Guid personaId, string nombrePersona, string apellidoPersona, string identificacionPersona, string pdfBase64);
    /// <summary>
    /// Takes the same idTransaccion and idDocumento pair that appears as the first two elements of
    /// FirmarDocumento's result tuple.
    /// </summary>
    Task<string> ObtenerCertificadoFirmaDocumentoBase64(string idTransaccion, string idDocumento);
    Task<Stream> ObtenerStreamImagen(string url);
}
