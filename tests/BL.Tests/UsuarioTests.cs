/*
 * Tests the user, profile, menu and lookup business objects, each against a fresh empty database.
 * InsertarPerfil returns the PerfilId that PerfilBO.InsertarPerfil leaves on the object.
 * InsertarUsuario recovers the new UsuarioId by logging in with the fixed password "clave", so
 * both helpers depend on those calls succeeding. The tests cover substring and combined filters,
 * deletions refused while a row is still referenced, password changes and menu assignment. They
 * also check that a connection that cannot open surfaces as ManagerBusinessException.
 */
using System;
using System.Data;
using System.IO;
using BE;
using BL;
using Microsoft.Data.Sqlite;
using Xunit;

namespace BL.Tests
{
    public class UsuarioTests : PruebaBase
    {
        private static Guid InsertarPerfil(string strNombre)
        {
            Perfil oPerfil = new Perfil { Nombre = strNombre };
            PerfilBO.InsertarPerfil(oPerfil);
            return oPerfil.PerfilId;
        }

        private static int InsertarUsuario(string strLogin, string strNombres, Guid uidPerfilId, int intCod_RDC)
        {
            UsuarioBO.InsertarUsuario(new Usuario { Login = strLogin, Password = "clave", Nombres = strNombres, Email = strLogin + "@correo.pe", PerfilId = uidPerfilId, Estado = true, Cod_RDC = intCod_RDC });
            return UsuarioBO.ValidarUsuario(strLogin, "clave").UsuarioId;
        }

        [Fact]
        public void ValidarUsuarioDaElUsuarioSoloConSuPassword()
        {
            InsertarUsuario("ana", "Ana Diaz", InsertarPerfil("QA"), 1);

            Usuario oUsuario = UsuarioBO.ValidarUsuario("ana", "clave");
            Assert.Equal("QA", oUsuario.PerfilNombre);
            Assert.True(oUsuario.Estado);
            // A wrong password yields null rather than an exception.
            Assert.Null(UsuarioBO.ValidarUsuario("ana", "otra"));
        }

        [Fact]
        public void UnaConexionQueNoAbrePublicaManagerBusinessException()
        {
            // The GUID-named folder does not exist, so SQLite cannot create x.db and opening the
            // connection fails.
            DA.Conexion.CadenaConexion = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.db");

            ManagerBusinessException ex = Assert.Throws<ManagerBusinessException>(() => UsuarioBO.ObtenerUsuarios("ana"));
            // The SqliteException is kept as the inner exception of the business exception.
            Assert.IsType<SqliteException>(ex.InnerException);
        }

        [Fact]
        public void UsuariosSeFiltranYSeEliminan()
        {
            Guid uidQA = InsertarPerfil("QA");
            int intAna = InsertarUsuario("ana", "Ana Diaz", uidQA, 1);
            InsertarUsuario("beto", "Beto Ruiz", uidQA, 2);
            InsertarUsuario("carla", "Carla Soto", InsertarPerfil("Admin"), 1);

            Assert.Equal("beto", Unica(UsuarioBO.ObtenerUsuarios("Ruiz"))["Login"]);
            // Login "a" matches ana and carla, and Email "carla@" narrows that to carla, so the
            // filters combine.
            Assert.Equal("carla", Unica(UsuarioBO.ObtenerUsuarios(new BEUsuario { Login = "a", Email = "carla@" }))["Login"]);
            Assert.Equal(2, UsuarioBO.ObtenerUsuariosXPerfilId(uidQA).Rows.Count);
            Assert.Equal(2, UsuarioBO.ObtenerUsuariosRDC(1).Rows.Count);
            Assert.Equal("ana", Unica(UsuarioBO.ObtenerUsuariosQA(intAna))["Login"]);
            Assert.Equal(uidQA, UsuarioBO.ObtenerDetalleUsuario(intAna).PerfilId);

            UsuarioBO.EliminarUsuario(intAna);
            // After deletion the detail lookup returns null.
            Assert.Null(UsuarioBO.ObtenerDetalleUsuario(intAna));
        }

        [Fact]
        public void ActualizarPasswordPideElAntiguo()
        {
            // Guid.Empty as profile still lets the user be inserted and log in.
            InsertarUsuario("ana", "Ana Diaz", Guid.Empty, 1);

            // A wrong old password leaves "clave" in place.
            UsuarioBO.ActualizarPassword("ana", "nueva", "otra");
            Assert.NotNull(UsuarioBO.ValidarUsuario("ana", "clave"));
            UsuarioBO.ActualizarPassword("ana", "nueva", "clave");
            Assert.NotNull(UsuarioBO.ValidarUsuario("ana", "nueva"));
            Assert.Null(UsuarioBO.ValidarUsuario("ana", "clave"));
            // RecuperarPassword is expected to return login, email and current password in exactly
            // that column order.
            Assert.Equal(new object[] { "ana", "ana@correo.pe", "nueva" }, Unica(UsuarioBO.RecuperarPassword("ana")).ItemArray);
        }

        [Fact]
        public void PerfilEnUsoNoSeEliminaYLosNombresSeValidan()
        {
            Guid uidQA = InsertarPerfil("QA");
            int intAna = InsertarUsuario("ana", "Ana Diaz", uidQA, 1);

            Assert.Equal(uidQA.ToString(), Unica(PerfilBO.ObtenerPerfiles("Q"))["PerfilId"]);
            // ValidarNombre returns false when another row already holds the name; passing the
            // owning row's own id, a GUID for Perfil or an int for Usuario, returns true.
            Assert.False(CommonBO.ValidarNombre(Guid.Empty, 0, "QA", "Perfil"));
            Assert.True(CommonBO.ValidarNombre(uidQA, 0, "QA", "Perfil"));
            Assert.False(CommonBO.ValidarNombre(Guid.Empty, 0, "ana", "Usuario"));
            Assert.True(CommonBO.ValidarNombre(Guid.Empty, intAna, "ana", "Usuario"));
            // EliminarPerfil returns 0 while a user has the profile and 1 once none does.
            Assert.Equal(0, PerfilBO.EliminarPerfil(uidQA));
            UsuarioBO.EliminarUsuario(intAna);
            Assert.Equal(1, PerfilBO.EliminarPerfil(uidQA));
        }

        [Fact]
        public void LosMenusPasanDeDisponiblesAlPerfil()
        {
            Guid uidQA = InsertarPerfil("QA"), uidPadre = Guid.NewGuid(), uidHijo = Guid.NewGuid();
            // Ejecutar takes parameter names and values in alternating pairs; Marcas carries
            // Equipos's id in its last column, and only Equipos, with NULL there, is expected from
            // ObtenerMenuPrincipal.
            DA.Conexion.Ejecutar("INSERT INTO Menu VALUES (@Padre, 'Equipos', '', NULL), (@Hijo, 'Marcas', '', @Padre)", "@Padre", uidPadre, "@Hijo", uidHijo);

            PerfilBO.InsertarPerfilUsuario(uidQA, uidPadre);
            PerfilBO.InsertarPerfilUsuario(uidQA, uidHijo);
            // Both assigned menus appear, so none remains available.
            Assert.Equal(2, PerfilBO.ObtenerMenuXPerfilId(uidQA).Tables[0].Rows.Count);
            Assert.Empty(PerfilBO.ObtenerMenuDisponibleXPerfilId(uidQA).Rows);
            Assert.Equal("Equipos", Unica(PerfilBO.ObtenerMenuPrincipal(uidQA))["Nombre"]);

            PerfilBO.EliminarPerfilUsuario(uidQA, uidHijo);
            // Removing Marcas from the profile makes it available again.
            Assert.Equal("Marcas", Unica(PerfilBO.ObtenerMenuDisponibleXPerfilId(uidQA))["Nombre"]);
        }

        [Fact]
        public void LasBusquedasComunesFiltranYOrdenan()
        {
            Guid uidLima = Guid.NewGuid(), uidHuaral = Guid.NewGuid();
            DA.Conexion.Ejecutar("INSERT INTO TipoCambio VALUES ('2026-01-01', 'USD', 0, 0), ('2026-02-01', 'USD', 0, 0), ('2026-03-01', 'EUR', 0, 0);" +
                "INSERT INTO Departamento VALUES (@Lima, 'Lima'), ('x', 'Cusco'); INSERT INTO Provincia VALUES (@Huaral, @Lima, 'Huaral'), ('y', 'x', 'Urubamba');" +
                "INSERT INTO Distrito VALUES ('z', @Huaral, 'Chancay'), ('w', 'y', 'Maras')", "@Lima", uidLima, "@Huaral", uidHuaral);

            // "US" matches the two USD rows, expected newest first.
            DataTable dtbTipos = CommonBO.ObtenerTodosTipoCambios("US");
            Assert.Equal(new object[] { "2026-02-01", "2026-01-01" }, new[] { dtbTipos.Rows[0]["Fecha"], dtbTipos.Rows[1]["Fecha"] });
            // Departments are expected sorted by name, Cusco before Lima.
            Assert.Equal("Cusco", CommonBO.ObtenerDepartamentos().Rows[0]["Nombre"]);
            // Provinces and districts are filtered by parent id, so only Huaral and Chancay come
            // back.
            Assert.Equal("Huaral", Unica(CommonBO.ObtenerProvincias(uidLima))["Nombre"]);
            Assert.Equal("Chancay", Unica(CommonBO.ObtenerDistritos(uidHuaral))["Nombre"]);
        }
    }
}
