/*
 * Runs a sample session against the business layer: it adds a profile and a user when their names
 * are free, logs that user in, then registers a technician, an equipment item, a maintenance
 * request and a service order, printing each lookup. IDs read back from printed tables feed the
 * next registration, so the steps must run in this order.
 */
using System;
using System.Data;
using BE;
using BL;

namespace Ejemplo
{
    public class Program
    {
        public static void Main()
        {
            Perfil oPerfil = new Perfil { Nombre = "Soporte" };
            if (CommonBO.ValidarNombre(Guid.Empty, 0, oPerfil.Nombre, "Perfil"))
            {
                PerfilBO.InsertarPerfil(oPerfil);
            }
            if (CommonBO.ValidarNombre(Guid.Empty, 0, "jperez", "Usuario"))
            {
                // PerfilId comes from oPerfil after insertion, since PerfilDA.InsertarPerfil
                // writes a new Guid onto the object; if the name check failed it stays Guid.Empty.
                UsuarioBO.InsertarUsuario(new Usuario { Login = "jperez", Password = "clave", Nombres = "Juan Perez", PerfilId = oPerfil.PerfilId, Estado = true });
            }
            Usuario oUsuario = UsuarioBO.ValidarUsuario("jperez", "clave");
            Console.WriteLine("Usuario: " + oUsuario.Nombres + ", perfil " + oUsuario.PerfilNombre);

            blTecnico.Registrar(new beTecnico { Nombres = "Luis Rojas" });
            DataTable dtbTecnicos = Imprimir("Tecnico", blTecnico.Obtener(new beTecnico { Nombres = "Rojas" }));
            int intIDEquipo = new blEquipo().Registrar(new beEquipo { Serie = "SN-" + DateTime.Now.Ticks });
            Imprimir("Equipo", blEquipo.Obtener(new beEquipo()));
            blSolicitud_Mantenimiento.Registrar(new beSolicitud_Mantenimiento { IDEquipo = intIDEquipo, Fecha = DateTime.Now, Descripcion = "No enciende" });
            int intIDSolicitud = Convert.ToInt32(Imprimir("Solicitud", blSolicitud_Mantenimiento.Obtener(new beSolicitud_Mantenimiento { IDEquipo = intIDEquipo })).Rows[0][0]);
            blOrden_Servicio.Registrar(new beOrden_Servicio { IDSolicitud_Mantenimiento = intIDSolicitud, IDTecnico = Convert.ToInt32(dtbTecnicos.Rows[0][0]), Fecha = DateTime.Now });
            Imprimir("Orden", blOrden_Servicio.Obtener(new beOrden_Servicio { IDSolicitud_Mantenimiento = intIDSolicitud }));
        }

        /// <summary>
        /// Prints each row's values joined by " | " and returns the same table so calls can be
        /// chained.
        /// </summary>
        private static DataTable Imprimir(string strTitulo, DataTable dtbResultado)
        {
            foreach (DataRow dtrRegistro in dtbResultado.Rows)
            {
                Console.WriteLine(strTitulo + ": " + string.Join(" | ", dtrRegistro.ItemArray));
            }
            return dtbResultado;
        }
    }
}
