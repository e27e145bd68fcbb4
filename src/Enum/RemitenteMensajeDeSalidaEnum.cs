/*
 * Chooses the sender kind passed as sender to EnviarMensajeDeSalidaWhatsapp.
 */
namespace Valvidor.Notificaciones.ClienteGrpc.Enum;

public enum RemitenteMensajeDeSalidaEnum
{
    Persona,
    Comercio
}
