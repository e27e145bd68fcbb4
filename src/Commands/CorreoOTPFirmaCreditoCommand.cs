namespace Valvidor.Notificaciones.ClienteGrpc.Commands
{
    /// <summary>
    /// Parámetros para notificar el envío del código de verificación para la solicitud de un crédito
    /// </summary>
    /// <param name="Identificador">Identificador de la persona o prospecto</param>
    /// <param name="Nombre">Nombre de la persona o prospecto</param>
    /// <param name="ValorCredito">Valor de la compra</param>
    /// <param name="DescripcionCredito">Descripción del crédito</param>
    /// <param name="NombreComercio">Nombre comercio</param>
    public record CorreoOTPFirmaCreditoCommand(
        string Identificador,
        string Nombre,
        decimal ValorCredito,
        string DescripcionCredito,
        string NombreComercio) :
        CorreoOTPCommandAbstract(Identificador);
}
