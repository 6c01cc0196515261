-- Stand-in for SQL Server: compatibility objects that let PostgreSQL run the T-SQL the program
-- sends (after stubs/SqlServer's small adaptation). Run in the program's database, after the
-- schema. Schema dbo on the search path, login role sa, T-SQL functions, the collation the raw
-- SQL names, '+' on strings, and sys.sysprocesses over pg_stat_activity.
create schema if not exists dbo;
create schema if not exists sys;

do $$ begin
  if not exists (select 1 from pg_roles where rolname = 'sa') then
    create role sa login superuser;
  end if;
  execute format('alter database %I set search_path = dbo, public', current_database());
end $$;
set search_path = dbo, public;

-- SQL_Latin1_General_Cp1251_CS_AS: case- and accent-sensitive.
do $$ begin
  create collation if not exists dbo.sql_latin1_general_cp1251_cs_as (provider = icu, locale = 'und');
exception when others then
  create collation if not exists dbo.sql_latin1_general_cp1251_cs_as from "C";
end $$;

-- string concatenation with '+'
create or replace function dbo.tsql_concat(text, text) returns text language sql immutable as 'select $1 || $2';
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator dbo.+ (leftarg = text, rightarg = text, function = dbo.tsql_concat);
  end if;
end $$;

create or replace function dbo.isnull(anycompatible, anycompatible) returns anycompatible
  language sql immutable as 'select coalesce($1, $2)';
create or replace function dbo.iif(boolean, anycompatible, anycompatible) returns anycompatible
  language sql immutable as 'select case when $1 then $2 else $3 end';
create or replace function dbo.isnumeric(text) returns int language sql immutable as
  $f$select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' then 1 else 0 end$f$;
create or replace function dbo.isnumeric(numeric) returns int language sql immutable as 'select case when $1 is null then 0 else 1 end';
create or replace function dbo.isdate(text) returns int language plpgsql immutable as
  $f$begin perform $1::timestamp; return case when $1 is null then 0 else 1 end; exception when others then return 0; end$f$;
create or replace function dbo.getdate() returns timestamp language sql stable as 'select localtimestamp';
create or replace function dbo.getutcdate() returns timestamp language sql stable as $f$select (now() at time zone 'utc')$f$;
create or replace function dbo.sysdatetime() returns timestamp language sql stable as 'select localtimestamp';
create or replace function dbo.len(text) returns int language sql immutable as 'select length(rtrim($1))';
create or replace function dbo.charindex(text, text) returns int language sql immutable as 'select strpos($2, $1)';
create or replace function dbo.charindex(text, text, int) returns int language sql immutable as
  'select case when strpos(substr($2, greatest($3, 1)), $1) = 0 then 0 else strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 end';
create or replace function dbo.db_name() returns text language sql stable as 'select current_database()::text';
create or replace function dbo.db_name(int) returns text language sql stable as 'select datname::text from pg_database where oid = $1';
create or replace function dbo.db_id() returns int language sql stable as 'select oid::int from pg_database where datname = current_database()';
create or replace function dbo.db_id(text) returns int language sql stable as 'select oid::int from pg_database where datname = $1';

-- QUOTENAME, OBJECT_ID of a constraint ('schema.[name]') and OBJECTPROPERTY(id, 'IsPrimaryKey') (022 ControladorGenerico)
create or replace function dbo.quotename(text) returns text language sql immutable as $f$select '[' || replace($1, ']', ']]') || ']'$f$;
create or replace function dbo.object_id(text) returns int language sql stable as $f$
  select c.oid::int from pg_constraint c, parse_ident(replace(replace($1, '[', '"'), ']', '"')) n
   where c.conname = n[array_length(n, 1)] and (array_length(n, 1) = 1 or c.connamespace::regnamespace::text = n[array_length(n, 1) - 1]) limit 1$f$;
create or replace function dbo.objectproperty(int, text) returns int language sql stable as $f$
  select case lower($2) when 'isprimarykey' then (select count(*)::int from pg_constraint where oid = $1::oid and contype = 'p') end$f$;

-- STUFF (025 ReporteDinamicoInventario): NULL when start is outside the text, as T-SQL gives it
create or replace function dbo.stuff(text, int, int, text) returns text language sql immutable as
  $f$select case when $2 < 1 or $2 > length($1) or $3 < 0 then null else overlay($1 placing coalesce($4, '') from $2 for $3) end$f$;
-- ROUND(x, n, f): a non-zero f truncates (025 RecalculoPrecios)
create or replace function dbo.round(numeric, int, int) returns numeric language sql immutable as
  'select case when $3 = 0 then round($1, $2) else trunc($1, $2) end';
create or replace function dbo.round(float8, int, int) returns float8 language sql immutable as
  'select (case when $3 = 0 then round($1::numeric, $2) else trunc($1::numeric, $2) end)::float8';

-- the user-defined types of the raw T-SQL's variables (017 FrmCambiarMoneda, 025 RecalculoPrecios), as
-- the schema types their columns, and datetime <-> float as T-SQL casts them (days since 1900-01-01;
-- FLOOR(CAST(GETDATE() as float)) is today's midnight)
do $$ begin
  if not exists (select 1 from pg_type where typname = 'identificador') then create domain dbo.identificador as uuid; end if;
  if not exists (select 1 from pg_type where typname = 'importe') then create domain dbo.importe as numeric(18,4); end if;
  if not exists (select 1 from pg_type where typname = 'porcentaje') then create domain dbo.porcentaje as numeric(18,4); end if;
  if not exists (select 1 from pg_type where typname = 'booleano') then create domain dbo.booleano as smallint; end if;
  if not exists (select 1 from pg_type where typname = 'cantidades_enteras') then create domain dbo.cantidades_enteras as int; end if;
end $$;
create or replace function dbo.tsql_datetime_float(timestamp) returns float8 language sql immutable as
  $f$select extract(epoch from $1 - timestamp '1900-01-01') / 86400$f$;
create or replace function dbo.tsql_float_datetime(float8) returns timestamp language sql immutable as
  $f$select timestamp '1900-01-01' + $1 * interval '1 day'$f$;
do $$ begin
  if not exists (select 1 from pg_cast where castsource = 'timestamp'::regtype and casttarget = 'float8'::regtype) then
    create cast (timestamp as float8) with function dbo.tsql_datetime_float(timestamp);
    create cast (float8 as timestamp) with function dbo.tsql_float_datetime(float8);
  end if;
end $$;

-- dateadd/datediff/datepart: the part arrives quoted ('day'), as the adaptation writes it
create or replace function dbo.tsql_datepart_unit(text) returns text language sql immutable as $f$
  select case lower($1)
    when 'yy' then 'year' when 'yyyy' then 'year' when 'year' then 'year'
    when 'qq' then 'quarter' when 'q' then 'quarter' when 'quarter' then 'quarter'
    when 'mm' then 'month' when 'm' then 'month' when 'month' then 'month'
    when 'dy' then 'doy' when 'y' then 'doy' when 'dayofyear' then 'doy'
    when 'dd' then 'day' when 'd' then 'day' when 'day' then 'day'
    when 'wk' then 'week' when 'ww' then 'week' when 'week' then 'week'
    when 'dw' then 'dow' when 'weekday' then 'dow'
    when 'hh' then 'hour' when 'hour' then 'hour'
    when 'mi' then 'minute' when 'n' then 'minute' when 'minute' then 'minute'
    when 'ss' then 'second' when 's' then 'second' when 'second' then 'second'
    when 'ms' then 'millisecond' when 'millisecond' then 'millisecond'
    else lower($1) end $f$;
create or replace function dbo.dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $f$
  select $3 + case dbo.tsql_datepart_unit($1)
    when 'quarter' then make_interval(months => 3 * trunc($2)::int)
    when 'doy' then make_interval(days => trunc($2)::int)
    when 'dow' then make_interval(days => trunc($2)::int)
    when 'millisecond' then make_interval(secs => trunc($2) / 1000)
    else (trunc($2)::text || ' ' || dbo.tsql_datepart_unit($1))::interval end $f$;
create or replace function dbo.datediff(text, timestamp, timestamp) returns int language sql immutable as $f$
  select case dbo.tsql_datepart_unit($1)
    when 'year' then (extract(year from $3) - extract(year from $2))::int
    when 'quarter' then ((extract(year from $3) - extract(year from $2)) * 4 + extract(quarter from $3) - extract(quarter from $2))::int
    when 'month' then ((extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2))::int
    when 'week' then ((date_trunc('day', $3)::date - extract(dow from $3)::int) - (date_trunc('day', $2)::date - extract(dow from $2)::int)) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::int
    when 'minute' then (extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::int
    when 'second' then extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))::int
    when 'millisecond' then (extract(epoch from $3 - $2) * 1000)::int
    else ($3::date - $2::date) end $f$;
create or replace function dbo.datepart(text, timestamp) returns int language sql immutable as $f$
  select case dbo.tsql_datepart_unit($1) when 'dow' then extract(dow from $2)::int + 1
    else date_part(dbo.tsql_datepart_unit($1), $2)::int end $f$;

-- DATENAME: month and weekday names in the session's language (SET LANGUAGE, which the stand-in keeps in
-- the setting standin.language: Spanish or English), other parts as their number
create or replace function dbo.datename(text, timestamp) returns text language sql stable as $f$
  select case dbo.tsql_datepart_unit($1)
    when 'month' then (case when current_setting('standin.language', true) in ('spanish', 'español')
      then array['Enero','Febrero','Marzo','Abril','Mayo','Junio','Julio','Agosto','Septiembre','Octubre','Noviembre','Diciembre']
      else array['January','February','March','April','May','June','July','August','September','October','November','December'] end)[extract(month from $2)::int]
    when 'dow' then (case when current_setting('standin.language', true) in ('spanish', 'español')
      then array['Domingo','Lunes','Martes','Miércoles','Jueves','Viernes','Sábado']
      else array['Sunday','Monday','Tuesday','Wednesday','Thursday','Friday','Saturday'] end)[extract(dow from $2)::int + 1]
    else dbo.datepart($1, $2)::text end $f$;

-- sys.sysprocesses: one row per client session. The stand-ins put what SQL Server's client sends
-- at login into application_name as "program|host process|host name".
create or replace view sys.sysprocesses as
select a.pid::int as spid,
       0::int as kpid,
       0::int as blocked,
       coalesce(a.datid::int, 0) as dbid,
       0::int as uid,
       a.usename::text as loginame,
       case when a.application_name like '%|%|%' then split_part(a.application_name, '|', 3)
            else coalesce(a.client_hostname, host(a.client_addr), '') end as hostname,
       case when a.application_name like '%|%|%' then split_part(a.application_name, '|', 2) else '' end as hostprocess,
       case when a.application_name like '%|%|%' then split_part(a.application_name, '|', 1) else a.application_name end as program_name,
       case a.state when 'active' then 'runnable' else 'sleeping' end as status,
       case a.state when 'active' then 'SELECT' else 'AWAITING COMMAND' end as cmd,
       a.backend_start as login_time,
       coalesce(a.state_change, a.backend_start) as last_batch,
       coalesce(host(a.client_addr), '') as net_address
from pg_stat_activity a
where a.backend_type = 'client backend';

-- Change tracking (CHANGETABLE(CHANGES t, v), CHANGE_TRACKING_CURRENT_VERSION()) for the tables
-- 007 syncs: a trigger keeps one row per key in dbo.ct_cambios with the key's last operation and
-- version and the version of its last insert; dbo.changetable_<t>(v) returns the keys changed
-- after v as CHANGETABLE does (I: inserted after v, U: updated, D: deleted). The tables come
-- after this file in create.sh, so the DO block at the end acts on those that exist: run this
-- file again after schema.sql.
create sequence if not exists dbo.ct_version;
create table if not exists dbo.ct_cambios (
  tabla text not null, clave text not null, operacion char(1) not null,
  version bigint not null, version_creacion bigint, primary key (tabla, clave));
create index if not exists ct_cambios_version on dbo.ct_cambios (tabla, version);

create or replace function dbo.change_tracking_current_version() returns bigint language sql stable as
  'select coalesce(max(version), 0) from dbo.ct_cambios';

create or replace function dbo.ct_registrar() returns trigger language plpgsql as $f$
declare v bigint := nextval('dbo.ct_version'); o text; n text;
begin
  if tg_op <> 'INSERT' then o := to_jsonb(old) ->> tg_argv[0]; end if;
  if tg_op <> 'DELETE' then n := to_jsonb(new) ->> tg_argv[0]; end if;
  if o is distinct from n and o is not null then  -- a delete, or an update that moves the key
    insert into dbo.ct_cambios values (tg_table_name, o, 'D', v, null)
      on conflict (tabla, clave) do update set operacion = 'D', version = v;
  end if;
  if n is not null then
    insert into dbo.ct_cambios values (tg_table_name, n, case when o = n then 'U' else 'I' end, v, case when o = n then null else v end)
      on conflict (tabla, clave) do update set operacion = excluded.operacion, version = v,
        version_creacion = coalesce(excluded.version_creacion, dbo.ct_cambios.version_creacion);
  end if;
  return null;
end $f$;

do $$
declare t text; k text; kt text;
begin
  foreach t in array array['inv_familia', 'inv_unidad_medida', 'inv_familia_talla', 'inv_familia_color',
    'inv_talla', 'inv_color', 'inv_producto', 'inv_articulo', 'inv_compuesto_detalle', 'inv_impuesto_articulo',
    'inv_libro_precio_venta', 'con_lista_precios_defecto', 'inv_precio_venta', 'inv_bodega',
    'inv_stock_articulo_bodega', 'caj_caja_diaria', 'caj_caja_diaria_historico_encabezado',
    'caj_caja_diaria_historico', 'fac_factura', 'fac_factura_detalle', 'fac_detalle_impuesto_detalle',
    'fac_forma_pago', 'fac_apartado', 'fac_apartado_detalle', 'fac_abono_apartado', 'zon_zona', 'cli_cliente',
    'cli_cliente_comunicacion', 'cli_cliente_dato_financiero', 'cli_cliente_direccion', 'cli_cliente_identificacion']
  loop
    select a.attname, format_type(a.atttypid, a.atttypmod) into k, kt
      from pg_index i join pg_attribute a on a.attrelid = i.indrelid and a.attnum = i.indkey[0]
      where i.indisprimary and i.indrelid = to_regclass(format('dbo.%I', t));
    continue when k is null;
    execute format('create or replace trigger ct_cambios after insert or update or delete on dbo.%I
      for each row execute function dbo.ct_registrar(%L)', t, k);
    execute format($q$create or replace function dbo.%I(bigint) returns table (sys_change_version bigint,
        sys_change_creation_version bigint, sys_change_operation char(1), %I %s) language sql stable as $b$
      select version, version_creacion, case when operacion = 'D' then 'D' when version_creacion > $1 then 'I' else 'U' end, clave::%s
      from dbo.ct_cambios where tabla = %L and version > $1 $b$
    $q$, 'changetable_' || t, k, kt, kt, t);
  end loop;
end $$;
