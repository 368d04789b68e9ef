-- Stand-ins for the SQL Anywhere built-ins and the ZalreRo database's own sf_* functions that the
-- code calls, written from what their callers need.

-- isnull(a, b): the first argument unless it is null.
create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';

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

-- "1-2-345" -> "001002000000000345", the inverse; an id already of 18 digits comes back as it is;
-- '' unless the id has exactly two dashes.
create function sf_stringtouniqueidentifier(id varchar) returns varchar language sql immutable as $$
  select case when id ~ '^[0-9]{18}$' then id
    when length(id) - length(replace(id, '-', '')) = 2
    then lpad(split_part(id, '-', 1), 3, '0') || lpad(split_part(id, '-', 2), 3, '0') || lpad(split_part(id, '-', 3), 12, '0')
    else '' end $$;

-- SQL Anywhere compares a date with text by converting the text to a date.
create function sa_date_ge_text(date, varchar) returns boolean language sql stable as 'select $1 >= $2::date';
create function sa_date_le_text(date, varchar) returns boolean language sql stable as 'select $1 <= $2::date';
create operator >= (leftarg = date, rightarg = varchar, function = sa_date_ge_text);
create operator <= (leftarg = date, rightarg = varchar, function = sa_date_le_text);

-- SQL Anywhere joins strings with +.
create function sa_string_plus(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = sa_string_plus);

-- string(a, b, ...): its arguments joined as text, a null one as '' (the argument lists the callers use).
create function string(a anyelement) returns varchar language sql immutable as 'select $1::text';
create function string(a text, b text) returns varchar language sql immutable as 'select concat($1, $2)';
create function string(a anyelement, b text, c anycompatible) returns varchar language sql immutable as 'select concat($1, $2, $3)';
create function string(a text, b text, c text, d text) returns varchar language sql immutable as 'select concat($1, $2, $3, $4)';
create function string(a text, b text, c text, d text, e text, f text, g text, h text) returns varchar language sql immutable as
  'select concat($1, $2, $3, $4, $5, $6, $7, $8)';

-- DateAdd(part, n, d): d moved by n of the date part ('day', 'month', ...; the proxy quotes it).
create function dateadd(part text, n integer, d timestamp) returns timestamp language sql immutable as $$ select d + (n || ' ' || part)::interval $$;

-- DateDiff(part, a, b): the days from a to b (the date part the callers use).
create function datediff(part text, a timestamp, b timestamp) returns integer language sql immutable as $$
  select case when lower(part) = 'day' then b::date - a::date end $$;

-- DayName(d): the day's name, e.g. Monday.
create function dayname(d date) returns varchar language sql immutable as $$ select trim(to_char(d, 'Day')) $$;

-- Locate(s, search): the position of search in s, 0 when absent.
create function locate(s text, search text) returns integer language sql immutable as 'select strpos(s, search)';

-- DATEFORMAT(value, format): a date and time shown in the format the callers pass.
create function dateformat(val anyelement, fmt varchar) returns varchar language sql stable as $$
  select case fmt when 'Ddd Mmm Dd, YYYY HH:MM AA' then to_char(val::text::timestamp, 'Dy Mon DD, YYYY HH12:MI AM') else val::text end $$;

-- A value shown in one of the display formats the callers name; an unknown format gives the value as text.
create function sf_FormatEntity(val anyelement, fmt varchar) returns varchar language plpgsql stable as $$
begin
  if val is null then return null; end if;
  case upper(fmt)
    when 'DATE_MMM DD, YYYY' then return to_char(val::text::timestamp, 'Mon DD, YYYY');
    when 'DATE_DDDMMDDYY' then return to_char(val::text::timestamp, 'Dy MM/DD/YY');
    when 'DATETIME' then return to_char(val::text::timestamp, 'MM/DD/YYYY HH12:MI AM');
    when 'TIME' then return to_char(val::text::time, 'HH12:MI AM');
    when 'AMOUNT' then return to_char(val::text::numeric, 'FM999,999,990.00');
    when 'UNIQUEID' then return sf_UniqueIdentifierToString(val::text);
    when 'PHONE' then return regexp_replace(val::text, E'^(\\d{3})(\\d{3})(\\d{4})$', E'(\\1) \\2-\\3');
    else return val::text;
  end case;
end $$;

-- A person's name for lists: option 1 is "Last, First", any other "First Last" (the middle name
-- follows the first when given).
create function sf_GetFormattedNameOption(first_name varchar, middle_name varchar, last_name varchar, opt integer) returns varchar language sql immutable as $$
  select case when opt = 1
    then trim(coalesce(last_name, '')) || ', ' || trim(coalesce(first_name, '') || ' ' || coalesce(middle_name, ''))
    else trim(trim(coalesce(first_name, '') || ' ' || coalesce(middle_name, '')) || ' ' || coalesce(last_name, '')) end $$;

-- The value that the vendor sync stored for an entity, e.g. ('SYNC_CUSTOMER', customer_no, 'vendor_id').
create function sf_GetLFConnectVendorValue(kind varchar, id varchar, name varchar) returns varchar language sql stable as $$
  select value_text from lf_connect_vendor_values where sync_type = kind and entity_id = id and value_name = name limit 1 $$;

-- 'Y' when the e-mail or mobile phone belongs to an active contact of the customer whose contact the
-- electronic work order form was sent to; else 'N'.
create function sf_IsAuthorizedtoApproveWorkOrder(form_inst_id varchar, approver_email varchar, approver_phone varchar) returns varchar language sql stable as $$
  select case when exists (
    select 1 from wo_electronic_forms f
      join customer_contacts sent_to on sent_to.customer_contact_id = f.sent_to_contact_id
      join customer_contacts c on c.customer_no = sent_to.customer_no and c.active_indicator = 'Y'
    where f.agree_form_inst_id = form_inst_id
      and ((approver_email <> '' and lower(c.email) = lower(approver_email)) or (approver_phone <> '' and c.mobile_phone = approver_phone)))
  then 'Y' else 'N' end $$;

-- The offices (corp/loc) of the customers whose contacts the portal user logs in as.
create function sp_GetCustomerContactOffices(portal_user varchar) returns table (
  corp_code integer, loc_code integer, unique_id varchar, corporation_name varchar, location_name varchar,
  customer_no varchar, customer_no_string varchar, customer_name varchar, customer_contact_id_string varchar,
  first_name varchar, last_name varchar, portal_user_type_id integer, user_access_type varchar,
  portal_email varchar, portal_userid varchar, most_recent_activity_date timestamp) language sql stable as $$
  select customers.corp_code, customers.loc_code, cc.customer_contact_id, corporation.name, location_info.location_name,
    customers.customer_no, sf_UniqueIdentifierToString(customers.customer_no), customers.customer_name,
    sf_UniqueIdentifierToString(cc.customer_contact_id), cc.first_name, cc.last_name, cc.portal_user_type_id,
    types.user_type_ind::varchar, users.portal_email, users.portal_userid, ids.last_logon_time
  from lf_portal_users users
    join lf_portal_user_unique_ids ids on ids.lf_portal_user_id = users.lf_portal_user_id
    join customer_contacts cc on cc.customer_contact_id = ids.unique_id and cc.active_indicator = 'Y'
    join customers on customers.customer_no = cc.customer_no
    join corporation on corporation.corp_code = customers.corp_code
    join location_info on location_info.corp_code = customers.corp_code and location_info.loc_code = customers.loc_code
    left join lf_portal_user_types types on types.portal_user_type_id = cc.portal_user_type_id
  where users.portal_userid = portal_user and users.record_type_ind = 'C' and users.active_ind = 'Y' $$;

-- datetime(text): the timestamp the text names.
create function datetime(val varchar) returns timestamp language sql immutable as 'select $1::timestamp';

-- sf_convertstring(s, 'AN', '', ''): the letters and digits of s, upper-cased, for comparing names.
create function sf_convertstring(val varchar, mode varchar, a varchar, b varchar) returns varchar language sql immutable as $$
  select case when upper(mode) = 'AN' then upper(regexp_replace(coalesce(val, ''), '[^A-Za-z0-9]', '', 'g')) else val end $$;

-- The portal user of an entity (customer_contacts, employees or location_info): the one whose
-- e-mail is the given user id, made (with its link to the entity) when there is none yet.
create function sf_GetLFPortalUserId2(table_name varchar, entity_id varchar, user_id varchar, user_password varchar, corp varchar, loc varchar)
returns varchar language plpgsql as $$
declare record_type char(1);
declare user_key varchar;
begin
  record_type := case upper(table_name) when 'CUSTOMER_CONTACTS' then 'C' when 'EMPLOYEES' then 'E' else 'O' end;
  select lf_portal_user_id into user_key from lf_portal_users where portal_email = user_id and record_type_ind = record_type and active_ind = 'Y';
  if user_key is null then
    user_key := sf_CreateUniqueIdentifier(corp::numeric, loc::numeric, sf_getSequence('lf_portal_user_id', corp::numeric, loc::numeric));
    insert into lf_portal_users (lf_portal_user_id, unique_id, record_type_ind, portal_userid, portal_password, portal_email, temp_password, active_ind)
      values (user_key, entity_id, record_type, user_id, user_password, user_id, 'N', 'Y');
  end if;
  if not exists (select 1 from lf_portal_user_unique_ids where lf_portal_user_id = user_key and unique_id = entity_id) then
    insert into lf_portal_user_unique_ids (lf_portal_user_unique_id, lf_portal_user_id, unique_id, corp_code, loc_code)
      values (sf_CreateUniqueIdentifier(corp::numeric, loc::numeric, sf_getSequence('lf_portal_user_unique_id', corp::numeric, loc::numeric)), user_key, entity_id, corp::integer, loc::integer);
  end if;
  return user_key;
end $$;

-- The rights of a portal user (caller "C": the customer contact, by either form of its id), one
-- row per right: its user type's own access, else the access that every user type has.
create function sp_GetPortalAccessRights(entity_id varchar, security_access_name varchar, caller_ind varchar)
returns table (security_name varchar, access_ind varchar) language sql stable as $$
  select distinct on (r.security_name) r.security_name, r.access_ind::varchar
  from lf_portal_access_rights r
  where r.portal_user_type_id is null or r.portal_user_type_id = (
    select portal_user_type_id from customer_contacts
    where caller_ind = 'C' and customer_contact_id in (entity_id, sf_stringtouniqueidentifier(entity_id)))
  order by r.security_name, r.portal_user_type_id is null $$;

-- An employee's name, first then last.
create function sf_GetEmployeeName3(id varchar, fmt varchar, a integer, b integer) returns varchar language sql stable as $$
  select trim(coalesce(first_name, '') || ' ' || coalesce(last_name, '')) from employees where employee_id = id $$;

-- The first and last day of a corporation's week that holds the date (every corporation here
-- keeps Monday to Sunday weeks).
create function sf_GetCorpWeekStartDate(corp integer, d date) returns date language sql immutable as $$ select date_trunc('week', d)::date $$;
create function sf_GetCorpWeekEndDate(corp integer, d date) returns date language sql immutable as $$ select date_trunc('week', d)::date + 6 $$;

-- The shifts worked through LF Connect at one office on one day: each employee on its LFC work
-- orders of that day and length, once a day requested.
create function sf_GetLFCShiftsCount(corp integer, loc integer, d date, days integer) returns integer language sql stable as $$
  select (count(*) * coalesce(days, 1))::integer from work_orders w join wo_employee e on e.work_order_no = w.work_order_no
  where w.corp_code = corp and w.loc_code = loc and w.work_date = d and w.days_requested is not distinct from days and w.dispatch_method = 'LFC' $$;
