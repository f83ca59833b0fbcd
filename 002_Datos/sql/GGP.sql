-- Esquema SQLite de GGP (sustituye a la base de datos SQL Server original) y datos iniciales.
-- Uso: sqlite3 GGP.db < GGP.sql

CREATE TABLE Departamento (
    idDepartamento INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre nvarchar(50) NOT NULL,
    activo bit NOT NULL,
    porcentajePlusFestivo integer NOT NULL
);

CREATE TABLE Usuario (
    idUsuario INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre nvarchar(50) NOT NULL,
    apellidos nvarchar(100),
    nombreLogin nvarchar(50) NOT NULL,
    contrasena nvarchar(50) NOT NULL,
    activo bit NOT NULL,
    idDepartamento integer NOT NULL REFERENCES Departamento (idDepartamento),
    rol integer NOT NULL -- 1 Administrador, 2 Empleado, 3 Responsable
);

CREATE TABLE TipoGasto (
    idTipoGasto INTEGER PRIMARY KEY AUTOINCREMENT,
    nombre nvarchar(50) NOT NULL,
    activo bit NOT NULL
);

CREATE TABLE Festivo (
    fecha datetime PRIMARY KEY NOT NULL,
    descripcion nvarchar
);

CREATE TABLE HojaGastos (
    idHojaGastos INTEGER PRIMARY KEY AUTOINCREMENT,
    idUsuario integer NOT NULL REFERENCES Usuario (idUsuario),
    estado integer NOT NULL, -- 1 Pendiente, 2 Aceptada, 3 Rechazada
    idResponsable integer REFERENCES Usuario (idUsuario),
    fechaCreacion datetime NOT NULL,
    comentarioResponsable nvarchar,
    fechaCambioEstado datetime
);

CREATE TABLE DetalleHojaGastos (
    idDetalleHojaGastos INTEGER PRIMARY KEY AUTOINCREMENT,
    idHojaGastos integer NOT NULL REFERENCES HojaGastos (idHojaGastos),
    idTipoGasto integer NOT NULL REFERENCES TipoGasto (idTipoGasto),
    descripcion nvarchar,
    observaciones nvarchar,
    fechaInicio datetime NOT NULL,
    fechaFin datetime NOT NULL,
    importe real NOT NULL,
    importeCalculado real NOT NULL,
    imagenAdjunta blob
);

CREATE TABLE sysdiagrams (
    name nvarchar(128) NOT NULL,
    principal_id integer NOT NULL,
    diagram_id INTEGER PRIMARY KEY AUTOINCREMENT,
    version integer,
    definition blob
);

INSERT INTO Departamento (nombre, activo, porcentajePlusFestivo) VALUES ('Administración', 1, 0);
INSERT INTO Usuario (nombre, apellidos, nombreLogin, contrasena, activo, idDepartamento, rol)
    VALUES ('Administrador', '', 'admin', 'admin', 1, 1, 1);
