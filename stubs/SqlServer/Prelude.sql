-- Stands in for SQL Server's built-in functions and behaviour in a PostgreSQL database of the SQL Server stand-in:
-- run once in each database it serves. Text columns are citext (SQL Server's default collation ignores case).
create extension if not exists citext;
create table if not exists tsql_names (lname text primary key, name text not null);

-- bit columns are boolean: 0/1 are assigned to them and compared with them.
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
-- text is assigned to date and number columns as SQL Server converts it
do $$
declare
	source text;
	target text;
begin
	foreach source in array array['text', 'citext', 'character varying'] loop
		foreach target in array array['timestamp', 'date', 'integer', 'bigint', 'smallint', 'numeric', 'double precision', 'boolean'] loop
			begin
				execute format('create cast (%s as %s) with inout as assignment', source, target);
			exception when duplicate_object then null;
			end;
		end loop;
	end loop;
end $$;
create or replace function tsql_booleq(boolean, integer) returns boolean language sql immutable as $$ select $1 = ($2 <> 0) $$;
create or replace function tsql_boolne(boolean, integer) returns boolean language sql immutable as $$ select $1 <> ($2 <> 0) $$;
create or replace function tsql_intbooleq(integer, boolean) returns boolean language sql immutable as $$ select ($1 <> 0) = $2 $$;
create or replace function tsql_intboolne(integer, boolean) returns boolean language sql immutable as $$ select ($1 <> 0) <> $2 $$;
do $$ begin
	create operator = (leftarg = boolean, rightarg = integer, function = tsql_booleq);
	create operator <> (leftarg = boolean, rightarg = integer, function = tsql_boolne);
	create operator = (leftarg = integer, rightarg = boolean, function = tsql_intbooleq);
	create operator <> (leftarg = integer, rightarg = boolean, function = tsql_intboolne);
	-- string + string, datetime + days, datetime - days
	create operator + (leftarg = text, rightarg = text, function = textcat);
exception when duplicate_function then null;
end $$;
create or replace function tsql_adddays(timestamp, numeric) returns timestamp language sql immutable as $$ select $1 + $2 * interval '1 day' $$;
create or replace function tsql_subdays(timestamp, numeric) returns timestamp language sql immutable as $$ select $1 - $2 * interval '1 day' $$;
do $$ begin
	create operator + (leftarg = timestamp, rightarg = numeric, function = tsql_adddays);
	create operator - (leftarg = timestamp, rightarg = numeric, function = tsql_subdays);
exception when duplicate_function then null;
end $$;

create or replace function getdate() returns timestamp(3) language sql as $$ select localtimestamp(3) $$;
create or replace function getutcdate() returns timestamp(3) language sql as $$ select (now() at time zone 'utc')::timestamp(3) $$;
create or replace function tsql_identity() returns numeric language plpgsql as $$
begin
	return lastval();
exception when others then
	return null;
end $$;
create or replace function tsql_ident_current(text) returns numeric language sql as $$
	select pg_sequence_last_value(pg_get_serial_sequence(lower($1), a.attname))::numeric
	from pg_attribute a where a.attrelid = to_regclass(lower($1)) and a.attidentity <> '' limit 1 $$;
create or replace function charindex(text, text, integer default 1) returns integer language sql immutable as $$
	select case when strpos(substr($2, greatest($3, 1)), $1) = 0 then 0 else strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 end $$;
create or replace function year(timestamp) returns integer language sql immutable as $$ select extract(year from $1)::integer $$;
create or replace function month(timestamp) returns integer language sql immutable as $$ select extract(month from $1)::integer $$;
create or replace function day(timestamp) returns integer language sql immutable as $$ select extract(day from $1)::integer $$;
create or replace function space(integer) returns text language sql immutable as $$ select repeat(' ', $1) $$;
create or replace function object_id(text) returns integer language sql as $$ select to_regclass(lower($1))::oid::integer $$;

create or replace function tsql_unit(text) returns text language sql immutable as $$
	select case lower($1) when 'yy' then 'year' when 'yyyy' then 'year' when 'qq' then 'quarter' when 'q' then 'quarter'
		when 'mm' then 'month' when 'm' then 'month' when 'dd' then 'day' when 'd' then 'day' when 'dy' then 'dayofyear'
		when 'y' then 'dayofyear' when 'wk' then 'week' when 'ww' then 'week' when 'dw' then 'weekday' when 'w' then 'weekday'
		when 'hh' then 'hour' when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second'
		when 'ms' then 'millisecond' else lower($1) end $$;
create or replace function dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
	select case tsql_unit($1)
		when 'year' then $3 + trunc($2) * interval '1 year' when 'quarter' then $3 + trunc($2) * interval '3 months'
		when 'month' then $3 + trunc($2) * interval '1 month' when 'week' then $3 + trunc($2) * interval '7 days'
		when 'hour' then $3 + trunc($2) * interval '1 hour' when 'minute' then $3 + trunc($2) * interval '1 minute'
		when 'second' then $3 + trunc($2) * interval '1 second' when 'millisecond' then $3 + trunc($2) * interval '1 millisecond'
		else $3 + trunc($2) * interval '1 day' end $$;
create or replace function datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
	select case tsql_unit($1)
		when 'year' then extract(year from $3)::integer - extract(year from $2)::integer
		when 'quarter' then (extract(year from $3)::integer - extract(year from $2)::integer) * 4 + extract(quarter from $3)::integer - extract(quarter from $2)::integer
		when 'month' then (extract(year from $3)::integer - extract(year from $2)::integer) * 12 + extract(month from $3)::integer - extract(month from $2)::integer
		when 'week' then ((date_trunc('day', $3)::date - extract(dow from $3)::integer) - (date_trunc('day', $2)::date - extract(dow from $2)::integer)) / 7
		when 'hour' then floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::integer
		when 'minute' then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::integer
		when 'second' then floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))::integer
		when 'millisecond' then floor(extract(epoch from $3 - $2) * 1000)::integer
		else $3::date - $2::date end $$;
create or replace function datepart(text, timestamp) returns integer language plpgsql immutable as $$
begin
	case tsql_unit($1)
		when 'weekday' then return extract(dow from $2)::integer + 1;
		when 'dayofyear' then return extract(doy from $2)::integer;
		when 'millisecond' then return extract(milliseconds from $2)::integer % 1000;
		else return date_part(tsql_unit($1), $2)::integer;
	end case;
end $$;
create or replace function datename(text, timestamp) returns text language sql immutable as $$
	select case tsql_unit($1) when 'month' then to_char($2, 'FMMonth') when 'weekday' then to_char($2, 'FMDay')
		else datepart($1, $2)::text end $$;

-- convert(varchar, x, style) and cast(x as varchar)
create or replace function tsql_str(timestamp, integer default 0) returns text language plpgsql immutable as $$
declare
	h text := lpad(to_char($1, 'FMHH12'), 2, ' ');
begin
	return case coalesce($2, 0)
		when 0 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2, ' ') || to_char($1, ' YYYY ') || h || to_char($1, ':MIAM')
		when 100 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2, ' ') || to_char($1, ' YYYY ') || h || to_char($1, ':MIAM')
		when 1 then to_char($1, 'MM/DD/YY') when 101 then to_char($1, 'MM/DD/YYYY')
		when 2 then to_char($1, 'YY.MM.DD') when 102 then to_char($1, 'YYYY.MM.DD')
		when 3 then to_char($1, 'DD/MM/YY') when 103 then to_char($1, 'DD/MM/YYYY')
		when 4 then to_char($1, 'DD.MM.YY') when 104 then to_char($1, 'DD.MM.YYYY')
		when 5 then to_char($1, 'DD-MM-YY') when 105 then to_char($1, 'DD-MM-YYYY')
		when 6 then to_char($1, 'DD Mon YY') when 106 then to_char($1, 'DD Mon YYYY')
		when 7 then to_char($1, 'Mon DD, YY') when 107 then to_char($1, 'Mon DD, YYYY')
		when 8 then to_char($1, 'HH24:MI:SS') when 108 then to_char($1, 'HH24:MI:SS')
		when 9 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2, ' ') || to_char($1, ' YYYY ') || h || to_char($1, ':MI:SS:MSAM')
		when 109 then to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2, ' ') || to_char($1, ' YYYY ') || h || to_char($1, ':MI:SS:MSAM')
		when 10 then to_char($1, 'MM-DD-YY') when 110 then to_char($1, 'MM-DD-YYYY')
		when 11 then to_char($1, 'YY/MM/DD') when 111 then to_char($1, 'YYYY/MM/DD')
		when 12 then to_char($1, 'YYMMDD') when 112 then to_char($1, 'YYYYMMDD')
		when 13 then to_char($1, 'DD Mon YYYY HH24:MI:SS:MS') when 113 then to_char($1, 'DD Mon YYYY HH24:MI:SS:MS')
		when 14 then to_char($1, 'HH24:MI:SS:MS') when 114 then to_char($1, 'HH24:MI:SS:MS')
		when 20 then to_char($1, 'YYYY-MM-DD HH24:MI:SS') when 120 then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
		when 21 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS') when 121 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
		when 23 then to_char($1, 'YYYY-MM-DD')
		when 126 then to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
		else to_char($1, 'YYYY-MM-DD HH24:MI:SS') end;
end $$;
create or replace function tsql_str(text, integer default 0) returns text language sql immutable as $$ select $1 $$;
create or replace function tsql_str(integer, integer default 0) returns text language sql immutable as $$ select $1::text $$;
create or replace function tsql_str(bigint, integer default 0) returns text language sql immutable as $$ select $1::text $$;
create or replace function tsql_str(numeric, integer default 0) returns text language sql immutable as $$ select $1::text $$;
create or replace function tsql_str(double precision, integer default 0) returns text language sql immutable as $$ select $1::text $$;
create or replace function tsql_str(boolean, integer default 0) returns text language sql immutable as $$ select case when $1 then '1' else '0' end $$;
create or replace function tsql_str(uuid, integer default 0) returns text language sql immutable as $$ select upper($1::text) $$;
-- convert(datetime, x, style)
create or replace function tsql_date(timestamp, integer default 0) returns timestamp language sql immutable as $$ select $1 $$;
create or replace function tsql_date(text, integer default 0) returns timestamp language sql stable as $$
	select case when coalesce($2, 0) in (3, 103, 4, 104, 5, 105, 13, 113)
			then regexp_replace(trim($1), '^(\d{1,2})[/.-](\d{1,2})[/.-](\d{2,4})', '\3-\2-\1')::timestamp
		when coalesce($2, 0) in (1, 101, 10, 110)
			then regexp_replace(trim($1), '^(\d{1,2})[/.-](\d{1,2})[/.-](\d{2,4})', '\3-\1-\2')::timestamp
		else trim($1)::timestamp end $$;

-- the catalogue views the program's setup reads
create schema if not exists sys;
create or replace view sys.databases as select datname::citext as name, oid::integer as database_id from pg_database;
create or replace view sys.tables as select relname::citext as name, oid::integer as object_id from pg_class
	where relkind = 'r' and relnamespace = 'public'::regnamespace;
