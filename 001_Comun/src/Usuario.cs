/*
 * Holds one user's account data: name, surname, login name, password, flags for active,
 * responsable and administrador, and the number of a department. It is the only public class among
 * these, and HojaGastos refers to it both as owner and as responsable.
 */
using System;

namespace Comun
{
    public class Usuario
    {
        private int idUsuario;
        private string nombre;
        private string apellidos;
        private string nombreLogin;
        private string contrasena;
        private Boolean activo;
        /// <summary>
        /// The department is kept as a number rather than a Departamento reference; Departamento
        /// exposes no getter for its own id field.
        /// </summary>
        private int idDepartamento;
        /// <summary>
        /// Unlike HojaGastos.responsable, which is a Usuario, this is only a flag on the user.
        /// </summary>
        private Boolean responsable;
        private Boolean administrador;

        /// <summary>
        /// All eight arguments are stored as given, with no checks on nulls, duplicate login names
        /// or the department number.
        /// </summary>
        public Usuario(string nombre, string apellidos, string nombreLogin, string contrasena, Boolean activo, int idDepartamento, Boolean responsable, Boolean administrador)
        {
            this.nombre = nombre;
            this.apellidos = apellidos;
            this.nombreLogin = nombreLogin;
            this.contrasena = contrasena;
            this.activo = activo;
            this.idDepartamento = idDepartamento;
            this.responsable = responsable;
            this.administrador = administrador;
        }

        public string getNombre()
        {
            return nombre;
        }

        public void setNombre(string nombre)
        {
            this.nombre = nombre;
        }

        public string getApellidos()
        {
            return apellidos;
        }

        public void setApellidos(string apellidos)
        {
            this.apellidos = apellidos;
        }

        public string getNombreLogin()
        {
            return nombreLogin;
        }

        public void setNombreLogin(string nombreLogin)
        {
            this.nombreLogin = nombreLogin;
        }

        public string getContrasena()
        {
            return contrasena;
        }

        /// <summary>
        /// setContrasena replaces the stored string directly, with no transformation.
        /// </summary>
        public void setContrasena(string contrasena)
        {
            this.contrasena = contrasena;
        }

        public Boolean getActivo()
        {
            return activo;
        }

        public void setActivo(Boolean activo)
        {
            this.activo = activo;
        }

        public int getIdDepartamento()
        {
            return idDepartamento;
        }

        public void setIdDepartamento(int idDepartamento)
        {
            this.idDepartamento = idDepartamento;
        }

        public Boolean getResponsable()
        {
            return responsable;
        }

        public void setResponsable(Boolean responsable)
        {
            this.responsable = responsable;
        }

        public Boolean getAdministrador()
        {
            return administrador;
        }

        public void setAdministrador(Boolean administrador)
        {
            this.administrador = administrador;
        }
    }
}
