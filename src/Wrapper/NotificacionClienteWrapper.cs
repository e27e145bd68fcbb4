/*
 * Adapts the generated notification gRPC client into plain-typed async methods for contract status
 * queries, OTP codes by SMS, voice and email, contract delivery and signing, WhatsApp messages and
 * image retrieval. Every method follows the same path: build a protobuf request from its arguments
 * or through ServicioNotificacionesRequestMapper, await one unary call on the shared client, and
 * return one or a few response fields. Nothing is cached between calls. There is no error
 * handling, so gRPC failures reach the caller as exceptions.
 */
using Google.Protobuf;
using Grpc.Net.Client;
using Valvidor.Notificacion;
using Valvidor.Notificaciones.ClienteGrpc.Commands;
using Valvidor.Notificaciones.ClienteGrpc.Enum;
using Valvidor.Notificaciones.ClienteGrpc.Mappers;

namespace Valvidor.Notificaciones.ClienteGrpc.Wrapper
{
    public class NotificacionClienteWrapper : INotificacionClienteWrapper
    {
        /// <summary>
        /// Single generated client shared by every method; it holds no per-call state.
        /// </summary>
        private readonly ServicioNotificacion.ServicioNotificacionClient _notificacionClient;

        public NotificacionClienteWrapper(GrpcChannel channel)
        {
            // The channel comes from outside and is neither owned nor disposed here; with the DI
            // registration above it is the one singleton channel.
            _notificacionClient = new ServicioNotificacion.ServicioNotificacionClient(channel);
        }

        public async Task<(string idProcesamientoMasivo, string contentRaw)> ConsultaProcesoContrato(string idProcesamientoMasivo)
        {
            var request = new ConsultaProcesoContratoRequest()
            {
                IdProcesamientoMasivo = idProcesamientoMasivo
            };
            var response = await _notificacionClient.ConsultaProcesoContratoAsync(request);
            // The returned id is the service's ProcessId, not the argument echoed back; the second
            // element is the raw ProcessStatus text.
            return (response.ProcessId, response.ProcessStatus);
        }

        public async Task<string> EnviarCodigoEmail(CorreoOTPCommandAbstract command)
        {
            // Same mapper as ReEnviarOTPCorreo, which passes true instead of false; that flag is
            // the only difference between the two call sites.
            var request = ServicioNotificacionesRequestMapper.Map(command, false);

            var response = await _notificacionClient.EnviarCodigoEmailAsync(request);

            // Only TokenId is read from the response.
            return response.TokenId;
        }

        public async Task<string> EnviarCodigoSMS(string numeroCelular)
        {
            // Protobuf string setters reject null, so a null number throws here before any call is
            // made.
            var request = new EnviarCodigoSMSRequest
            {
                NumeroCelular = numeroCelular
            };

            var response = await _notificacionClient.EnviarCodigoSMSAsync(request);

            // SMS and voice sends return PinId, unlike the email send, which returns TokenId.
            return response.PinId;
        }

        public async Task<string> EnviarCodigoVoz(string numeroCelular, string nombre)
        {
            var request = new EnviarCodigoVozRequest
            {
                NumeroCelular = numeroCelular,
                Nombre = nombre,
            };

            var response = await _notificacionClient.EnviarCodigoVozAsync(request);

            return response.PinId;
        }

        /// <summary>
        /// Each argument maps one-to-one onto a request field; FechaFirmaContrato is passed as a
        /// string with no date parsing or formatting.
        /// </summary>
        public async Task<bool> EnviarContrato(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string FechaFirmaContrato)
        {
            var request = new EnviarContratoRequest()
            {
                Identificacion = identificacion,
                Nombres = nombres,
                Apellidos = apellidos,
                Email = email,
                NumeroCelular = numeroCelular,
                Direccion = direccion,
                FechaFirmaContrato = FechaFirmaContrato
            };

            var response = await _notificacionClient.EnviarContratoAsync(request);

            // Returns the service's Enviado flag; a false result is not turned into an exception.
            return response.Enviado;
        }

        public async Task<bool> EnviarContratoComercio(string identificacion, string nombre, string apellido, string email, string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc)
        {
            // The singular nombre and apellido parameters fill the plural Nombres and Apellidos
            // fields; the merchant phone and Ruc sit beside the personal phone.
            var request = new EnviarContratoComercioRequest()
            {
                Identificacion = identificacion,
                Nombres = nombre,
                Apellidos = apellido,
                Email = email,
                NumeroCelular = numeroCelular,
                Direccion = direccion,
                NombreRazonSocial = nombreRazonSocial,
                NumeroCelularComercio = numeroCelularComercio,
                Ruc = ruc
            };

            var response = await _notificacionClient.EnviarContratoComercioAsync(request);

            return response.Enviado;
        }

        public async Task<bool> EnviarCorreo(CorreoCommandAbstract command)
        {
            // This mapper overload takes no flag, unlike the OTP email mappings.
            var request = ServicioNotificacionesRequestMapper.Map(command);

            var response = await _notificacionClient.EnviarCorreoAsync(request);

            return response.Enviado;
        }

        /// <summary>
        /// The empty-string defaults keep UrlBoton and MediaUrl non-null, since protobuf string
        /// setters reject null.
        /// </summary>
        public async Task<bool> EnviarMensajeDeSalidaWhatsapp(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender, string urlBoton = "", string mediaUrl = "")
        {
            // The collection initializer adds every list element to the repeated Parametros field
            // in order; a null list or element throws. Enums are sent as their member names, so a
            // member X travels as "X" and renaming a member changes what the service receives.
            var request = new EnviarMensajeDeSalidaWhatsappRequest
            {
                Recipient = recipient,
                Parametros = { parametros },
                MensajeDeSalida = mensajeDeSalida.ToString(),
                Sender = sender.ToString(),
                UrlBoton = urlBoton,
                MediaUrl = mediaUrl
            };

            var response = await _notificacionClient.EnviarMensajeDeSalidaWhatsappAsync(request);

            return response.Enviado;
        }

        public async Task<bool> EnviarMensajeIteractivoDireccionWhatsapp(string recipient, List<string> parametros)
        {
            // Only the recipient and parameters are sent; there is no template or sender choice as
            // in the outgoing-message method.
            var request = new EnviarMensajeIteractivoDireccionRequest
            {
                Recipient = recipient,
                Parametros = { parametros }
            };

            var response = await _notificacionClient.EnviarMensajeIteractivoDireccionWhatsappAsync(request);

            return response.Enviado;
        }

        public async Task<(string idTransaccion, string idDocumento, string hashDocumento)> FirmarDocumento(Guid personaId, string nombrePersona, string apellidoPersona, string identificacionPersona, string pdfBase64)
        {
            // Guid.ToString gives the default hyphenated 36-character form, 8-4-4-4-12 hex digits.
            var request = new FirmarDocumentoRequest
            {
                PersonaId = personaId.ToString(),
                NombrePersona = nombrePersona,
                ApellidoPersona = apellidoPersona,
                IdentificacionPersona = identificacionPersona,
                PdfBase64 = pdfBase64
            };

            var response = await _notificacionClient.FirmarDocumentoAsync(request);

            // The three response fields return as a named tuple in the order transaction id,
            // document id, hash.
            return (response.IdTransaction, response.IdDoc, response.HashDocumento);
        }

        public async Task<bool> NotificarActualizacionProspecto(string sesionId)
        {
            var request = new NotificarActualizacionProspectoRequest
            {
                SesionId = sesionId
            };

            var response = await _notificacionClient.NotificarActualizacionProspectoAsync(request);

            return response.Enviado;
        }

        public async Task<string> ObtenerCertificadoFirmaDocumentoBase64(string idTransaccion, string idDocumento)
        {
            var request = new ObtenerCertificadoFirmaDocumentoBase64Request
            {
                IdTransaccion = idTransaccion,
                IdDocumento = idDocumento,
            };

            var response = await _notificacionClient.ObtenerCertificadoFirmaDocumentoBase64Async(request);

            // The certificate arrives as a Base64 string and is returned without decoding.
            return response.Base64;
        }

        public async Task<Stream> ObtenerStreamImagen(string url)
        {
            var request = new ObtenerStreamImagenRequest { Url = url };

            var response = await _notificacionClient.ObtenerStreamImagenAsync(request);

            // ToByteArray copies the bytes, so the whole image sits in memory; the new
            // MemoryStream starts at position 0 and the caller owns it.
            return new MemoryStream(response.StreamImage.ToByteArray());
        }

        public async Task<bool> ReEnviarOTPSMS(string tokenId)
        {
            var request = new ReEnviarOTPSMSRequest
            {
                TokenId = tokenId
            };

            var response = await _notificacionClient.ReEnviarOTPSMSAsync(request);

            return response.Enviado;
        }

        public async Task<bool> ReEnviarOTPVoz(string tokenId, string nombre)
        {
            var request = new ReEnviarOTPVozRequest
            {
                TokenId = tokenId,
                Nombre = nombre
            };

            var response = await _notificacionClient.ReEnviarOTPVozAsync(request);

            return response.Enviado;
        }

        public async Task<bool> ReEnviarOTPCorreo(CorreoOTPCommandAbstract command)
        {
            // Reuses the email OTP mapping with the flag set to true.
            var request = ServicioNotificacionesRequestMapper.Map(command, true);

            var response = await _notificacionClient.ReEnviarOTPCorreoAsync(request);

            return response.Enviado;
        }

        public async Task<bool> ValidarRepresentanteValvidorContratoDeVenta(string identificacion, string email)
        {
            var request = new ValidarRepresentanteValvidorContratoDeVentaRequest
            {
                Identificacion = identificacion,
                Email = email
            };

            var response = await _notificacionClient.ValidarRepresentanteValvidorContratoDeVentaAsync(request);

            // The result is the response's Firmado field rather than an Enviado flag.
            return response.Firmado;
        }

        public async Task<bool> VerificarOTPSMS(string tokenId, string token)
        {
            var request = new VerificarOTPSMSRequest
            {
                TokenId = tokenId,
                Token = token
            };

            var response = await _notificacionClient.VerificarOTPSMSAsync(request);

            // The verification result is read from the response's Enviado field.
            return response.Enviado;
        }

        public async Task<bool> VerificarOTPVoz(string tokenId, string token)
        {
            var request = new VerificarOTPVozRequest
            {
                TokenId = tokenId,
                Token = token
            };

            var response = await _notificacionClient.VerificarOTPVozAsync(request);

            return response.Enviado;
        }

        public async Task<bool> VerificarOTPCorreo(string tokenId, string token)
        {
            var request = new VerificarOTPCorreoRequest
            {
                TokenId = tokenId,
                Token = token,
            };

            var response = await _notificacionClient.VerificarOTPCorreoAsync(request);

            // Email verification reads Correcto, while the SMS and voice checks read Enviado.
            return response.Correcto;
        }
    }
}
