/*
 * Business object for a department, passed between the department layer and the expense-amount
 * calculation.
 */
namespace Negocio.Modulos {
    public class Departamento {

        public int? IdDepartamento { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        /// <summary>
        /// Whole-number holiday surcharge. CalcularImporte uses it as 1 + value/100, so 25 gives a
        /// factor of 1.25.
        /// </summary>
        public int PorcentajePlusFestivo { get; set; }

        public Departamento(int? idDepartamento, string nombre, bool activo, int porcentajePlusFestivo) {

            this.IdDepartamento = idDepartamento;
            this.Nombre = nombre;
            this.Activo = activo;
            this.PorcentajePlusFestivo = porcentajePlusFestivo;
        }
    }
}
