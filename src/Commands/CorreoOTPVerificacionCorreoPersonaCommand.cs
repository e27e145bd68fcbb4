namespace Valvidor.Notificaciones.ClienteGrpc.Commands
{
    /// <summary>
    /// Parámetros para notificar el envío del código de verificación de un correo electrónico
    /// </summary>
    /// <param name="Identificador">Identificador de la persona</param>
    /// <param name="Nombre">Nombre de la persona</param>
    public record CorreoOTPVerificacionCorreoPersonaCommand(
        string Identificador,
        string Nombre) :
        CorreoOTPCommandAbstract(Identificador);
}
