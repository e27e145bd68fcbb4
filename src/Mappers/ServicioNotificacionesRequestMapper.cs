/*
 * Translates email command records into the protobuf request messages of the notification gRPC
 * client. The first Map picks template data by the command's runtime type and copies the subject,
 * HTML flag, body text and attachments shared by every command. The second Map handles OTP code
 * emails and throws for any subtype it does not list. Neither method keeps state, so calls can
 * happen in any order.
 */
using System.Globalization;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Valvidor.Notificacion;
using Valvidor.Notificaciones.ClienteGrpc.Commands;

namespace Valvidor.Notificaciones.ClienteGrpc.Mappers;

public static class ServicioNotificacionesRequestMapper
{
    public static EnviarCorreoRequest Map(CorreoCommandAbstract command)
    {
        // At most one recipient is built per call; a command subtype matched by none of the cases
        // below adds no recipient, and no exception is thrown.
        var recipientes = new RepeatedField<CorreoRecipienteRequest>();

        switch (command)
        {
            case CorreoPagareCommand detallePagare:
                // The format yields the day without a leading zero, the full Spanish month name
                // and the four-digit year, joined by the literal word "de". The target field is
                // named for the first due date but is filled from the next due date of the credit.
                var culture = new CultureInfo("es-ES");
                recipientes.Add(new CorreoRecipienteRequest
                {
                    Correo = detallePagare.Correo,
                    DataPagare = new CorreoPagareRequest
                    {
                        CreditoIdExterno = detallePagare.CreditoIdExterno,
                        FechaPrimerVencimiento = detallePagare.FechaSiguienteVencimientoCredito.ToString("d 'de' MMMM 'de' yyyy", culture),
                        Nombre = detallePagare.Nombre,
                        NombreComercial = detallePagare.NombreComercial,
                        MontoPrimeraCuota = (double)detallePagare.MontoPrimeraCuota,
                        MontoCapital = (double)detallePagare.MontoCapital
                    }
                });
                break;
            case CorreoValidadoCommand detalleCorreoValidado:
                recipientes.Add(new CorreoRecipienteRequest
                {
                    Correo = detalleCorreoValidado.Correo,
                    DataCorreoValidado = new CorreoValidadoRequest
                    {
                        Nombre = detalleCorreoValidado.Nombre,
                        Correo = detalleCorreoValidado.Correo
                    }
                });
                break;
            // The delivery address comes from Correo, while the template shows CorreoUsuario as
            // the login, so the two can differ.
            case CorreoCredencialesPortalComercioCommand detalleCredencialesPortal:
                recipientes.Add(new CorreoRecipienteRequest
                {
                    Correo = detalleCredencialesPortal.Correo,
                    DataCredencialesPortalComercio = new CorreoCredencialesPortalComercioRequest
                    {
                        Nombre = detalleCredencialesPortal.Nombre,
                        Contrasena = detalleCredencialesPortal.Contrasena,
                        Correo = detalleCredencialesPortal.CorreoUsuario
                    }
                });
                break;
            case CorreoSimpleCommand correoSimple:
                // Caso simple: solo correo sin datos específicos de plantilla
                recipientes.Add(new CorreoRecipienteRequest
                {
                    Correo = correoSimple.Correo
                });
                break;
        }

        IEnumerable<ArchivoRequest>? archivos = null;
        // Null and empty lists both leave archivos null, which turns into an empty attachment list
        // below.
        if (command.Archivos is { Count: > 0 })
        {
            // Select is lazy, so each stream is read only when the Adjuntos initializer enumerates
            // it. ToArray and ByteString.CopyFrom copy the bytes, so the request does not keep a
            // reference to the caller's streams.
            archivos = command.Archivos.Select(a => new ArchivoRequest
            {
                Name = a.Name,
                Stream = ByteString.CopyFrom(a.Stream.ToArray())
            });
        }

        // Repeated fields are read-only properties, so the braces call Add for each item instead
        // of replacing the list.
        return new EnviarCorreoRequest
        {
            Asunto = command.Asunto,
            IsHtml = command.IsHtml,
            Recipientes = { recipientes },
            Texto = command.Texto ?? string.Empty,
            Adjuntos = { archivos ?? Enumerable.Empty<ArchivoRequest>() }
        };
    }

    /// <summary>
    /// Every supported case fills exactly one template placeholder. The same Identificador carries
    /// a token id when resending and an email address on the first send.
    /// </summary>
    public static EnviarCodigoEmailRequest Map(CorreoOTPCommandAbstract command, bool esReenvio = false)
    {
        switch (command)
        {
            case CorreoOTPVerificacionCorreoProspectoCommand prospecto:
            {
                var request = new EnviarCodigoEmailRequest
                {
                    DataCorreoOtpValidacionCorreo = new CorreoOTPValidacionPlaceholder
                    {
                        Nombre = prospecto.Nombre
                    }
                };

                // Only one of TokenId or Correo is set, so a resend is told apart by which field
                // is present.
                if (esReenvio)
                    request.TokenId = prospecto.Identificador;
                else
                    request.Correo = prospecto.Identificador;

                return request;
            }
            case CorreoOTPFirmaCreditoCommand firmaCredito:
            {
                var request = new EnviarCodigoEmailRequest
                {
                    DataCorreoOtpFirmaCredito = new CorreoOTPFirmaCreditoPlaceholder
                    {
                        Nombre = firmaCredito.Nombre,
                        DescripcionCredito = firmaCredito.DescripcionCredito,
                        ValorCredito = (double)firmaCredito.ValorCredito,
                        NombreComercio = firmaCredito.NombreComercio
                    }
                };

                if (esReenvio)
                    request.TokenId = firmaCredito.Identificador;
                else
                    request.Correo = firmaCredito.Identificador;

                return request;
            }
            case CorreoOTPVerificacionCorreoPersonaCommand persona:
            {
                var request = new EnviarCodigoEmailRequest
                {
                    DataCorreoOtpValidacionCorreoPersona = new CorreoOTPValidacionPersonaPlaceholder
                    {
                        Nombre = persona.Nombre
                    }
                };

                if (esReenvio)
                    request.TokenId = persona.Identificador;
                else
                    request.Correo = persona.Identificador;

                return request;
            }
            default:
                // Unlike the first Map, which returns a request with no recipients, an unknown OTP
                // command fails here.
                throw new NotSupportedException("Tipo de correo template no soportado");
        }
    }
}
