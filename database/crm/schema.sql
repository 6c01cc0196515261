-- Tables of the CRM database that 034 (CRMConecction) reads through its model ModeloCRM: the
-- same names, columns and keys as ModeloCRM.ssdl. The CRM's own SQL Server can't be had; this is
-- its plainest form, reached through the SQL Server stand-in. Run after compat.sql.
-- A customer's four links to USUARIO: who registered it, who updated it last, its technician
-- and its sales adviser (CLIENTE.USUARIO … USUARIO3 in the model).
SET search_path = dbo, public;

CREATE TABLE "USUARIO" (
  "ID" integer NOT NULL,
  "ID_PERFIL" integer,
  "CLAVE" text,
  "NOMBRE_USUARIO" text,
  "CORREO_ELECTRONICO" text,
  "TELEFONO" text,
  "NOMBRE" text,
  "USUARIO_BUGTRACKER" text,
  "PASSWORD_BUGTRACKER" text,
  "ACTIVO" smallint NOT NULL DEFAULT 0,
  "ID_DEPARTAMENTO" integer,
  "ID_TIPO_CLIENTE" integer,
  PRIMARY KEY ("ID")
);
CREATE TABLE "CLIENTE" (
  "ID" integer NOT NULL,
  "CODIGO" integer,
  "NOMBRE_CLIENTE" text,
  "CEDULA" text,
  "CIUDAD" text,
  "TELEFONO" text,
  "CELULAR" text,
  "FAX" text,
  "EMAIL" text,
  "DIRECCION" text,
  "PROVINCIA" text,
  "PAIS" text,
  "ID_TIPO_CLIENTE" integer,
  "APARTADO_POSTAL" integer,
  "CODIGO_POSTAL" integer,
  "ACTIVO" smallint NOT NULL DEFAULT 0,
  "ID_ESTADO_CONTRATO" integer,
  "ID_SISTEMA" integer,
  "OBSERVACIONES" text,
  "ID_TIPO_NEGOCIO" integer,
  "CONTACTOS" text,
  "FECHA_INGRESO" timestamp,
  "FECHA_VENCIMIENTO_CONTRATO" timestamp,
  "FECHA_INICIO_CONTRATO" timestamp,
  "ID_USUARIO_REGISTRO" integer,
  "USA_SISTEMA" smallint,
  "CANTIDAD_USUARIOS" integer,
  "OTRO_TELEFONO" text,
  "FECHA_ULTIMO_UPDATE" timestamp,
  "ID_USUARIO_ULTIMO_UPDATE" integer,
  "ID_TECNICO_ASIGNADO" integer,
  "BACKUP_ONLINE" smallint,
  "WEB" text,
  "RAZON_NO_USA_SISTEMA" text,
  "ID_ASESOR_COMERCIAL" integer,
  "ID_TIPO_CEDULA" integer,
  "AUTO_ACTIVACION" text,
  "SOLO_TERMINALES" smallint,
  "PV_DESACTIVADO" smallint,
  "ID_CANTON" smallint,
  "ID_DISTRITO" smallint,
  "TIENE_RED_ALO" smallint,
  "CADENA" text,
  "CLAVE_CADENA" text,
  "DETALLISTA" text,
  "CODIGO_ENTIDAD" text,
  "REFERIDO_POR" integer,
  "URL" text,
  "OFRECIO_RED_ALO" smallint,
  "YA_TIENE_RED_ALO" smallint,
  "CONTACTO_APROBO_RA" text,
  "UTILIZA_MONITOR" smallint,
  "FECHA_INSTALACION_MONITOR" timestamp,
  "NO_TIENE_INTERNET" smallint,
  "SUGIERE_ACTUALIZARPV" smallint,
  "ID_CLASIFICACION" integer,
  PRIMARY KEY ("ID")
);
ALTER TABLE "CLIENTE" ADD CONSTRAINT "FK_CLIENTE_USUARIO" FOREIGN KEY ("ID_USUARIO_REGISTRO") REFERENCES "USUARIO" ("ID");
ALTER TABLE "CLIENTE" ADD CONSTRAINT "FK_CLIENTE_USUARIO1" FOREIGN KEY ("ID_USUARIO_ULTIMO_UPDATE") REFERENCES "USUARIO" ("ID");
ALTER TABLE "CLIENTE" ADD CONSTRAINT "FK_CLIENTE_USUARIO2" FOREIGN KEY ("ID_TECNICO_ASIGNADO") REFERENCES "USUARIO" ("ID");
ALTER TABLE "CLIENTE" ADD CONSTRAINT "FK_CLIENTE_USUARIO3" FOREIGN KEY ("ID_ASESOR_COMERCIAL") REFERENCES "USUARIO" ("ID");
