-- Stand-ins for the SQL Anywhere built-ins and the ZalreRo database's own sf_* functions that the
-- code calls, written from what their callers need.

-- isnull(a, b): the first argument unless it is null.
create function isnull(anyelement, anyelement) returns anyelement language sql immutable as 'select coalesce($1, $2)';

-- today(): the current date.
create function today() returns date language sql stable as 'select current_date';

-- An identifier is corp (3 digits), loc (3 digits) and a sequence number (12 digits), e.g. 1, 2, 345
-- gives 001002000000000345.
create function sf_CreateUniqueIdentifier(corp numeric, loc numeric, seq numeric) returns varchar language sql immutable as
$$ select lpad(corp::bigint::text, 3, '0') || lpad(loc::bigint::text, 3, '0') || lpad(seq::bigint::text, 12, '0') $$;

-- The next number of the named sequence of one corp/loc, kept in seq_index.
create function sf_getSequence(name varchar, corp numeric, loc numeric) returns numeric language plpgsql as $$
declare next_no numeric;
begin
  update seq_index set seq_no = seq_no + 1 where seq_name = name and ref_no = corp and sub_ref_no = loc returning seq_no into next_no;
  if next_no is null then
    insert into seq_index (seq_name, ref_no, sub_ref_no, seq_no) values (name, corp, loc, 1);
    next_no := 1;
  end if;
  return next_no;
end $$;

-- The value of a service-center configuration keyword: the row of the given corp/loc, else the
-- row that names no location.
create function sf_GetSCConfigValue(keyword_name varchar, corp varchar, loc varchar, a varchar, b varchar, c varchar) returns varchar language sql stable as $$
  select v.keyword_value
  from sc_config_values_welretro v join sc_config_keywords k on k.sc_config_keyword_id = v.sc_config_keyword_id
  where k.keyword = keyword_name
    and (v.corp_code is null or v.corp_code::text = corp) and (v.loc_code is null or v.loc_code::text = loc)
  order by v.corp_code is null, v.loc_code is null
  limit 1 $$;

-- "001002000000000345" -> "1-2-345" (leading zeros of each part dropped); '' unless 18 characters long.
create function sf_UniqueIdentifierToString(id varchar) returns varchar language sql immutable as $$
  select case when length(id) = 18
    then ltrim(substr(id, 1, 3), '0') || '-' || ltrim(substr(id, 4, 3), '0') || '-' || ltrim(substr(id, 7), '0')
    else '' end $$;

-- "1-2-345" -> "001002000000000345", the inverse; '' unless the id has exactly two dashes.
create function sf_stringtouniqueidentifier(id varchar) returns varchar language sql immutable as $$
  select case when length(id) - length(replace(id, '-', '')) = 2
    then lpad(split_part(id, '-', 1), 3, '0') || lpad(split_part(id, '-', 2), 3, '0') || lpad(split_part(id, '-', 3), 12, '0')
    else '' end $$;
