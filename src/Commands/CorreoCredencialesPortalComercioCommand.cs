namespace Valvidor.Notificaciones.ClienteGrpc.Commands 
{
    /// <summary>
    /// Parámetros para usuario en alguno de los portales del comercio 
    /// </summary>
    /// <param name="Recipiente">Correo del destinatario</param>
    /// <param name="Asunto">Asunto del correo</param>
    /// <param name="Nombre">Nombre del usuario</param>
    /// <param name="CorreoUsuario">Correo electrónico con el que accede a la plataforma</param>
    /// <param name="Contrasena">Contraseña del usuario</param>
    public record CorreoCredencialesPortalComercioCommand(
        string Recipiente,
        string Asunto,
        string Nombre,
        string CorreoUsuario,
        string Contrasena) :
        CorreoCommandAbstract(Recipiente, Asunto);
}
