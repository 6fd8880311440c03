/*
 * Tests the equipment-maintenance business classes, each against a fresh empty database. Each test
 * seeds rows through the Registrar methods or raw SQL, then checks what the Obtener filters return
 * and what Eliminar removes. Expected ids such as 1, 2 and 3 follow insert order in that empty
 * database. Integer columns come back as long, so expected values are written 1L or read with
 * Convert.ToInt32, since Assert.Equal on a boxed int and a boxed long fails.
 */
using System;
using System.Data;
using BE;
using BL;
using Xunit;

namespace BL.Tests
{
    public class EquipoTests : PruebaBase
    {
        /// <summary>
        /// Seeds fixed ids that the filter assertions below refer to by number.
        /// </summary>
        private static void Catalogos()
        {
            DA.Conexion.Ejecutar("INSERT INTO TipoEquipo VALUES (1, 'Laptop'), (2, 'Impresora'); INSERT INTO Marca VALUES (1, 'Lenovo'), (2, 'Epson');" +
                "INSERT INTO Modelo VALUES (1, 1, 1, 'ThinkPad'), (2, 2, 2, 'L3150'), (3, 1, 2, 'LP100'); INSERT INTO Parte VALUES (1, 1, 'Teclado'), (2, 1, 'Pantalla'), (3, 2, 'Cabezal')");
        }

        private static int RegistrarOrden(int intIDTecnico)
        {
            blOrden_Servicio.Registrar(new beOrden_Servicio { IDSolicitud_Mantenimiento = 1, IDTecnico = intIDTecnico });
            // Reading row 0 of an unfiltered query holds only while this is the test's sole order.
            return Convert.ToInt32(blOrden_Servicio.Obtener(new beOrden_Servicio()).Rows[0]["IDOrden_Servicio"]);
        }

        [Fact]
        public void LosCatalogosSeFiltran()
        {
            Catalogos();
            // Bateria goes to (type, brand) pairs (1,1), (2,1) and (1,2), plus Cargador at (1,1),
            // so only id 1 matches "Bat" with type 1 and brand 1.
            foreach (int[] arrFila in new[] { new[] { 1, 1 }, new[] { 2, 1 }, new[] { 1, 2 } })
            {
                blRepuesto_Pieza.Registrar(new beRepuesto_Pieza { IDTipoEquipo = arrFila[0], IDMarca = arrFila[1], Nombre = "Bateria" });
            }
            blRepuesto_Pieza.Registrar(new beRepuesto_Pieza { IDTipoEquipo = 1, IDMarca = 1, Nombre = "Cargador" });

            Assert.Equal("Impresora", Unica(blTipoEquipo.Obtener(2))["Nombre"]);
            // Passing 0 is expected to apply no filter.
            Assert.Equal(2, blTipoEquipo.Obtener(0).Rows.Count);
            // Name filters match substrings: "son" finds Epson, not Lenovo.
            Assert.Equal("Epson", Unica(blMarca.Obtener(new beMarca { Nombre = "son" }))["Nombre"]);
            // LP100 is expected as the only model with brand 1 and type 2.
            Assert.Equal("LP100", Unica(blModelo.Obtener(new beModelo { IDMarca = 1 }, new beEquipo { IDTipoEquipo = 2 }))["Nombre"]);
            Assert.Equal(2, blParte.Obtener(new beParte { IDTipoEquipo = 1 }).Rows.Count);
            Assert.Equal(1L, Unica(blRepuesto_Pieza.Obtener(new beRepuesto_Pieza { Nombre = "Bat" }, new beEquipo { IDTipoEquipo = 1 }, new beMarca { IDMarca = 1 }))["IDRepuesto_Pieza"]);
        }

        [Fact]
        public void RegistrarEquipoDaSuIdYLoReescribe()
        {
            beEquipo oBE = new beEquipo { Serie = "SN-001" };
            // With IDEquipo still 0, Registrar inserts and returns the new id.
            oBE.IDEquipo = new blEquipo().Registrar(oBE);
            new blEquipo().Registrar(new beEquipo { Serie = "SN-002" });
            oBE.Serie = "SN-009";

            // Once IDEquipo is set, Registrar is expected to update that row and return the same
            // id, so the count stays at two and only the renamed serial matches "009".
            Assert.Equal(oBE.IDEquipo, new blEquipo().Registrar(oBE));
            Assert.Equal(2, blEquipo.Obtener(new beEquipo()).Rows.Count);
            Assert.Equal((long)oBE.IDEquipo, Unica(blEquipo.Obtener(new beEquipo { Serie = "009" }))["IDEquipo"]);
            blEquipo.Eliminar(oBE);
            Assert.Empty(blEquipo.Obtener(new beEquipo { Serie = "009" }).Rows);
        }

        [Fact]
        public void TecnicoConOrdenNoSeElimina()
        {
            blTecnico.Registrar(new beTecnico { Nombres = "Luis Rojas" });
            blTecnico.Registrar(new beTecnico { Nombres = "Eva Cano" });
            beTecnico oBE = new beTecnico { IDTecnico = Convert.ToInt32(Unica(blTecnico.Obtener(new beTecnico { Nombres = "Rojas" }))["IDTecnico"]) };
            int intIDOrden = RegistrarOrden(oBE.IDTecnico);

            // Eliminar returns 0 while an order still references the technician, then 1 once that
            // order is deleted.
            Assert.Equal(0, blTecnico.Eliminar(oBE));
            blOrden_Servicio.Eliminar(new beOrden_Servicio { IDOrden_Servicio = intIDOrden });
            Assert.Equal(1, blTecnico.Eliminar(oBE));
        }

        [Fact]
        public void SolicitudesYOrdenesConSusPartes()
        {
            Catalogos();
            blSolicitud_Mantenimiento.Registrar(new beSolicitud_Mantenimiento { IDEquipo = 1, Descripcion = "No enciende" });
            blSolicitud_Mantenimiento.Registrar(new beSolicitud_Mantenimiento { IDEquipo = 2 });
            Assert.Equal("No enciende", Unica(blSolicitud_Mantenimiento.Obtener(new beSolicitud_Mantenimiento { IDEquipo = 1 }))["Descripcion"]);
            blSolicitud_Mantenimiento.Eliminar(new beSolicitud_Mantenimiento { IDSolicitud_Mantenimiento = 2 });
            Assert.Single(blSolicitud_Mantenimiento.Obtener(new beSolicitud_Mantenimiento()).Rows);

            // Partes = { 2 } adds to the collection the entity already holds; RegistrarPartes then
            // links part 2 to the new order.
            beOrden_Servicio oBE = new beOrden_Servicio { IDOrden_Servicio = RegistrarOrden(1), Partes = { 2 } };
            blOrden_Servicio.RegistrarPartes(oBE);
            DataTable dtbPartes = blOrden_Servicio.ObtenerPartes(oBE, 1);
            // With 1 passed, parts 1 and 2 come back flagged 0 and 1, since only part 2 is linked.
            Assert.Equal(new object[] { 0L, 1L }, new[] { dtbPartes.Rows[0]["Seleccionado"], dtbPartes.Rows[1]["Seleccionado"] });
            Assert.Single(blOrden_Servicio.Obtener(new beOrden_Servicio { IDSolicitud_Mantenimiento = 1 }).Rows);

            blOrden_Servicio.Eliminar(oBE);
            Assert.Empty(blOrden_Servicio.Obtener(new beOrden_Servicio()).Rows);
            // Deleting the order is expected to clear its part links as well.
            Assert.Equal(0L, blOrden_Servicio.ObtenerPartes(oBE, 1).Rows[1]["Seleccionado"]);
        }

        [Fact]
        public void CheckListYPruebasPorEquipoYOrden()
        {
            // Writing the order id into Estado and Resultado shows which order a filtered row came
            // from.
            foreach (int[] arrFila in new[] { new[] { 1, 1 }, new[] { 2, 1 }, new[] { 1, 2 } })
            {
                blCheckList.Registrar(new beCheckList { IDOrden_Servicio = arrFila[0], IDEquipo = arrFila[1], Estado = "OK" + arrFila[0] });
                blPrueba.Registrar(new bePrueba { IDOrden_Servicio = arrFila[0], IDEquipo = arrFila[1], Resultado = "OK" + arrFila[0] });
            }
            beEquipo oBEQ = new beEquipo { IDEquipo = 1 };

            Assert.Equal(2, blCheckList.Obtener(new beCheckList(), oBEQ).Rows.Count);
            Assert.Equal("OK2", Unica(blCheckList.Obtener(new beCheckList { IDOrden_Servicio = 2 }, oBEQ))["Estado"]);
            Assert.Equal(2, blPrueba.Obtener(new bePrueba(), oBEQ).Rows.Count);
            Assert.Equal("OK2", Unica(blPrueba.Obtener(new bePrueba { IDOrden_Servicio = 2 }, oBEQ))["Resultado"]);
        }

        [Fact]
        public void InformesPorRangoDeFechas()
        {
            DateTime datFin = new DateTime(2026, 3, 31);
            // Reports fall at 18:00 on the end day and at midnight after it; one more technical
            // report, for order 2, sits at the end day's midnight.
            foreach (DateTime datFecha in new[] { datFin.AddHours(18), datFin.AddDays(1) })
            {
                blInforme_Tecnico.Registrar(new beInforme_Tecnico { IDOrden_Servicio = 1, Fecha = datFecha });
                blInforme_Mantenimiento.Registrar(new beInforme_Mantenimiento { IDOrden_Servicio = 1, Fecha = datFecha });
            }
            blInforme_Tecnico.Registrar(new beInforme_Tecnico { IDOrden_Servicio = 2, Fecha = datFin });

            // Only id 1, at 18:00, falls in a range ending on that day, so the end date covers its
            // whole day while the following midnight stays out.
            Assert.Equal(1L, Unica(blInforme_Tecnico.Obtener(new beInforme_Tecnico { IDOrden_Servicio = 1 }, datFin.AddDays(-30), datFin))["IDInforme_Tecnico"]);
            // A one-day range still returns both of that day's reports, ids 1 and 3.
            Assert.Equal(2, blInforme_Tecnico.Obtener(new beInforme_Tecnico(), datFin, datFin).Rows.Count);
            Assert.Equal(1L, Unica(blInforme_Mantenimiento.Obtener(new beInforme_Mantenimiento(), datFin.AddDays(-30), datFin))["IDInforme_Mantenimiento"]);
        }

        [Fact]
        public void RequerimientosPorOrden()
        {
            blRequerimiento.Registrar(new beRequerimiento { IDOrden_Servicio = 1, Cantidad = 2 });
            blRequerimiento.Registrar(new beRequerimiento { IDOrden_Servicio = 2, Cantidad = 5 });

            // Only the order-2 requirement matches.
            Assert.Equal(5L, Unica(blRequerimiento.Obtener(new beRequerimiento { IDOrden_Servicio = 2 }))["Cantidad"]);
        }
    }
}
