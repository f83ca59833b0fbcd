/*
 * Builds a new in-memory list of user roles from TipoRolUsuario without any data access, pairing
 * each enum number with its member name.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Negocio.Modulos;

namespace Negocio.FachadaNegocio {
    public static class GestionRolesUsuario {

        public static ICollection<RolUsuario> ObtenerRolesUsuario() {

            Collection<RolUsuario> rolesUsuario = new Collection<RolUsuario>();

            // Only Administrador, Empleado and Responsable are added, in that order, so the first
            // entry is (1, "Administrador").
            rolesUsuario.Add(new RolUsuario((int)TipoRolUsuario.Administrador, TipoRolUsuario.Administrador.ToString()));
            rolesUsuario.Add(new RolUsuario((int)TipoRolUsuario.Empleado, TipoRolUsuario.Empleado.ToString()));
            rolesUsuario.Add(new RolUsuario((int)TipoRolUsuario.Responsable, TipoRolUsuario.Responsable.ToString()));

            return rolesUsuario;
        }
    }
}
