/*
 * Unit tests for ServicioNotificacionesRequestMapper.Map, which turns command records into the
 * protobuf requests of the notification service. Every mail command must give exactly one
 * recipient, carrying either plain text with attachments or a single template payload chosen
 * through the recipient's placeholders oneof. OTP mail commands fill their own template, and the
 * resend flag decides whether the identifier lands in the Correo or the TokenId case of the
 * identifier oneof. An OTP command type the mapper has no case for must throw.
 */
using System.Text;
using Valvidor.Notificacion;
using Valvidor.Notificaciones.ClienteGrpc.Commands;
using Valvidor.Notificaciones.ClienteGrpc.Mappers;

namespace Valvidor.Notificaciones.ClienteGrpc.Tests;

public class ServicioNotificacionesRequestMapperTests
{
    /// <summary>
    /// A subtype of the abstract OTP command that the mapper has no branch for, used only to reach
    /// the NotSupportedException path.
    /// </summary>
    private record OtroOTPCommand(string Identificador) : CorreoOTPCommandAbstract(Identificador);

    [Fact]
    public void CorreoSimple_LlevaTextoHtmlYAdjuntosSinPlantilla()
    {
        var adjunto = new ArchivoCommand { Name = "a.pdf", Stream = new MemoryStream(Encoding.ASCII.GetBytes("%PDF")) };

        var request = ServicioNotificacionesRequestMapper.Map(
            new CorreoSimpleCommand("ana@x.ec", "Hola", "<b>hola</b>", [adjunto], IsHtml: true));

        var recipiente = Assert.Single(request.Recipientes);
        Assert.Equal("ana@x.ec", recipiente.Correo);
        // None means that no template was chosen, so the request's Texto is the body.
        Assert.Equal(CorreoRecipienteRequest.PlaceholdersOneofCase.None, recipiente.PlaceholdersCase);
        Assert.Equal(("Hola", "<b>hola</b>", true), (request.Asunto, request.Texto, request.IsHtml));
        var archivo = Assert.Single(request.Adjuntos);
        Assert.Equal(("a.pdf", "%PDF"), (archivo.Name, archivo.Stream.ToStringUtf8()));
    }

    [Fact]
    public void CorreosDePlantilla_LlenanRecipienteYDatosSinTexto()
    {
        var pagare = ServicioNotificacionesRequestMapper.Map(new CorreoPagareCommand(
            "ana@x.ec", "Pagaré", "Ana", "CR-1", new DateTime(2027, 3, 5), 10.5m, 100m, "Tienda"));
        var validado = ServicioNotificacionesRequestMapper.Map(new CorreoValidadoCommand("ana@x.ec", "Validado", "Ana"));
        var credenciales = ServicioNotificacionesRequestMapper.Map(
            new CorreoCredencialesPortalComercioCommand("jefe@x.ec", "Acceso", "Ana", "ana@portal.ec", "secreta"));

        var datosPagare = Assert.Single(pagare.Recipientes).DataPagare;
        // The mapper writes the date as a long Spanish date, with the day unpadded and the month
        // spelled out.
        Assert.Equal("5 de marzo de 2027", datosPagare.FechaPrimerVencimiento);
        Assert.Equal(("Ana", "CR-1", "Tienda", 10.5, 100.0),
            (datosPagare.Nombre, datosPagare.CreditoIdExterno, datosPagare.NombreComercial, datosPagare.MontoPrimeraCuota, datosPagare.MontoCapital));
        var recipienteValidado = Assert.Single(validado.Recipientes);
        // The validated-mail template repeats the recipient address in its own Correo field.
        Assert.Equal(("ana@x.ec", "Ana", "ana@x.ec"),
            (recipienteValidado.Correo, recipienteValidado.DataCorreoValidado.Nombre, recipienteValidado.DataCorreoValidado.Correo));
        var recipienteCredenciales = Assert.Single(credenciales.Recipientes);
        var datosCredenciales = recipienteCredenciales.DataCredencialesPortalComercio;
        // The credentials mail goes to the first address, while the template carries the separate
        // portal address and the password.
        Assert.Equal(("jefe@x.ec", "Ana", "ana@portal.ec", "secreta"),
            (recipienteCredenciales.Correo, datosCredenciales.Nombre, datosCredenciales.Correo, datosCredenciales.Contrasena));
        Assert.All([pagare, validado, credenciales], r =>
        {
            // Template requests leave Texto at the proto3 default, an empty string, and carry no
            // attachments.
            Assert.Equal("", r.Texto);
            Assert.Empty(r.Adjuntos);
        });
    }

    /// <summary>
    /// Runs twice: without resend the identifier must be in the Correo case, with resend in the
    /// TokenId case.
    /// </summary>
    [Theory]
    [InlineData(false, EnviarCodigoEmailRequest.IdentificadorOneofCase.Correo)]
    [InlineData(true, EnviarCodigoEmailRequest.IdentificadorOneofCase.TokenId)]
    public void CodigoEmail_CadaComandoLlenaSuPlantillaYElIdentificador(bool esReenvio, EnviarCodigoEmailRequest.IdentificadorOneofCase identificador)
    {
        var prospecto = ServicioNotificacionesRequestMapper.Map(new CorreoOTPVerificacionCorreoProspectoCommand("id-1", "Ana"), esReenvio);
        var persona = ServicioNotificacionesRequestMapper.Map(new CorreoOTPVerificacionCorreoPersonaCommand("id-1", "Ana"), esReenvio);
        var firma = ServicioNotificacionesRequestMapper.Map(new CorreoOTPFirmaCreditoCommand("id-1", "Ana", 250.75m, "Celular", "Tienda"), esReenvio);

        Assert.Equal("Ana", prospecto.DataCorreoOtpValidacionCorreo.Nombre);
        Assert.Equal("Ana", persona.DataCorreoOtpValidacionCorreoPersona.Nombre);
        var datosFirma = firma.DataCorreoOtpFirmaCredito;
        Assert.Equal(("Ana", 250.75, "Celular", "Tienda"),
            (datosFirma.Nombre, datosFirma.ValorCredito, datosFirma.DescripcionCredito, datosFirma.NombreComercio));
        Assert.All([prospecto, persona, firma], r =>
        {
            Assert.Equal(identificador, r.IdentificadorCase);
            // The same "id-1" value must land in whichever field the resend flag selects.
            Assert.Equal("id-1", esReenvio ? r.TokenId : r.Correo);
        });
    }

    [Fact]
    public void CodigoEmail_ComandoDesconocido_LanzaNotSupported()
    {
        // Map is called without the resend flag; an unknown OTP subtype must throw
        // NotSupportedException instead of giving a request.
        Assert.Throws<NotSupportedException>(() => ServicioNotificacionesRequestMapper.Map(new OtroOTPCommand("id-1")));
    }
}
