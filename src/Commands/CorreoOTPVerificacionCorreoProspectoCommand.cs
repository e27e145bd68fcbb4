namespace Valvidor.Notificaciones.ClienteGrpc.Commands
{
    /// <summary>
    /// Parámetros para notificar el envío del código de verificación de un correo electrónico
    /// </summary>
    /// <param name="Identificador">Identificador del prospecto</param>
    /// <param name="Nombre">Nombre del prospecto</param>
    public record CorreoOTPVerificacionCorreoProspectoCommand(
        string Identificador,
        string Nombre) :
        CorreoOTPCommandAbstract(Identificador);
}
