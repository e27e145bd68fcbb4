/*
 * Checks that the generated file descriptor declares 27 message types, and that each type's parser
 * builds an instance of its generated CLR type whose descriptor lists the same fields by number,
 * name and type.
 */
using Google.Protobuf;
using Valvidor.Notificacion;

namespace Valvidor.Notificaciones.ClienteGrpc.Tests;

public class NotificacionRequestReflectionTests
{
    [Fact]
    public void Descriptor_EnlazaSus27MensajesConLosTiposGenerados()
    {
        var mensajes = NotificacionRequestReflection.Descriptor.MessageTypes;

        Assert.Equal(27, mensajes.Count);
        Assert.All(mensajes, m =>
        {
            // Parsing empty input yields a default instance, enough to compare its runtime type
            // and descriptor with the reflected ones.
            var generado = m.Parser.ParseFrom([]);
            Assert.Equal(m.ClrType, generado.GetType());
            Assert.Equal(
                generado.Descriptor.Fields.InFieldNumberOrder().Select(f => (f.FieldNumber, f.Name, f.FieldType)),
                m.Fields.InFieldNumberOrder().Select(f => (f.FieldNumber, f.Name, f.FieldType)));
        });
    }
}
