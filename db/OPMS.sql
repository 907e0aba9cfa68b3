-- OPMS database for PostgreSQL 15: tables and one function per stored procedure that the site calls.

create table states (stateid integer primary key, statename text not null unique);
create table districts (districtid integer primary key, stateid integer not null references states, districtname text not null);
create table areas (areaid integer primary key, districtid integer not null references districts, area text not null, postcode text not null);

create table logins (loginid text primary key, password text not null, accounttype text, lastlogin timestamp,
    identificationid text, accstatus text, email text not null);
create table userdetails (loginid text primary key references logins, fname text, lname text, sex text, phone text,
    streetnum text, streetname text, postcode text, area text, state text);
create table landlords (landlordid text primary key, loginid text, fname text, lname text, sex text, dob text, phone text,
    email text, streetnum text, streetname text, postcode text, area text, state text);

create table homes (propertyid text primary key, landlordid text, propertyname text, propertyno text, adstreetnum text,
    adstreetname text, areaid text, fixedprice text, pricerangefrom text, pricerangeto text, bond text, propertytype text,
    bedroom text, bathroom text, floorlevel text, housesize text, yearbuilt text, availbilitystatus text, dwelling text,
    heading text, description text, contactfname text, contactlname text, contactmethod text, contactemail text, contactphone text);
create table land (propertyid text primary key, landlordid text, propertyname text, propertyno text, adstreetnum text,
    adstreetname text, areaid text, fixedprice text, pricerangefrom text, pricerangeto text, bond text, propertytype text,
    numhomes text, frontage text, depth text, streetfacing text, streetwidth text, availbilitystatus text, sides text, dwelling text,
    heading text, description text, contactfname text, contactlname text, contactmethod text, contactemail text, contactphone text);
-- PreviewAd keeps one InventoryID per session, so one inventory ID may cover several ads.
create table inventory (propertyid text primary key, inventoryid text not null, landlordid text, adstatus text, propertytype text);
create table images (propertyid text primary key, image01 text, image02 text, image03 text, image04 text, image05 text);
create table feedback (feedbackid serial primary key, feedbacksymbol text, feedbacktype text, feedbacktext text,
    created timestamp not null default now());

-- helpers: a price or count typed as text, as a number (null when it holds no number); an ad's price as shown
create function opms_num(v text) returns numeric language sql immutable as $$
  select case when ltrim(regexp_replace(v, '[^0-9.]', '', 'g'), '.') ~ '^[0-9]+(\.[0-9]*)?$'
    then ltrim(regexp_replace(v, '[^0-9.]', '', 'g'), '.')::numeric end $$;
create function opms_price(fixed text, pfrom text, pto text) returns text language sql immutable as $$
  select case when coalesce(fixed, '') <> '' then fixed
    else concat_ws(' - ', nullif(pfrom, ''), nullif(pto, '')) end $$;

-- map, areas and addresses
create function listalldistricts(statename varchar) returns table(district text) language sql stable as $$
  select district from (select 0 as o, 'Not Available' as district
    union all select 1, d.districtname from districts d join states s on s.stateid = d.stateid
      where lower(s.statename) = lower(trim($1))) x
  order by o, district $$;
create function listdistrictareas(districtname varchar) returns table(area text) language sql stable as $$
  select a.area from areas a join districts d on d.districtid = a.districtid
  where lower(d.districtname) = lower(trim($1)) order by a.area $$;
create function getall_states() returns table(state text) language sql stable as $$
  select statename from states order by statename $$;
create function get_area_id(area varchar, postalcode varchar, state varchar) returns table(areaid text) language sql stable as $$
  select a.areaid::text from areas a join districts d on d.districtid = a.districtid join states s on s.stateid = d.stateid
  where lower(a.area) = lower(trim($1)) and a.postcode = trim($2) and lower(s.statename) = lower(trim($3)) $$;
create function get_selected_address(area varchar, postalcode varchar, state varchar)
  returns table(areaid text, area text, postcode text, state text) language sql stable as $$
  select a.areaid::text, a.area, a.postcode, s.statename from areas a join districts d on d.districtid = a.districtid
    join states s on s.stateid = d.stateid
  where lower(a.area) = lower(trim($1)) and a.postcode = trim($2) and lower(s.statename) = lower(trim($3)) $$;
create function get_area(areaid varchar) returns table(area text, postcode text, state text) language sql stable as $$
  select a.area, a.postcode, s.statename from areas a join districts d on d.districtid = a.districtid
    join states s on s.stateid = d.stateid
  where a.areaid::text = $1 $$;

-- logins and user details
create function register_user(loginid varchar, password varchar, accounttype varchar, lastlogin timestamp,
    identificationid varchar, accstatus varchar, email varchar) returns void language sql as $$
  insert into logins values ($1, $2, $3, $4, $5, $6, $7) $$;
create function listallusernames() returns table(loginid text) language sql stable as $$
  select loginid from (select 0 as o, 'Not Available' as loginid union all select 1, loginid from logins) x
  order by o, loginid $$;
create function listallloginemailaddress() returns table(email text) language sql stable as $$
  select email from (select 0 as o, 'Not Available' as email union all select 1, email from logins) x
  order by o, email $$;
create function user_logins(name varchar, password varchar) returns table(loginid text, accounttype text) language sql stable as $$
  select l.loginid, coalesce(l.accounttype, '') from logins l where l.loginid = $1 and l.password = $2 $$;
create function forgot_username(email varchar) returns table(loginid text) language sql stable as $$
  select l.loginid from logins l where lower(l.email) = lower(trim($1)) $$;
create function forgot_password(email varchar) returns table(password text) language sql stable as $$
  select l.password from logins l where lower(l.email) = lower(trim($1)) $$;
create function get_email_address(accountname varchar) returns table("Email" text) language sql stable as $$
  select l.email from logins l where l.loginid = $1 $$;
create function get_user_details(loginid varchar) returns table(loginid text, fname text, lname text, sex text, phone text,
    streetnum text, streetname text, postcode text, area text, state text) language sql stable as $$
  select u.loginid, coalesce(u.fname, ''), coalesce(u.lname, ''), coalesce(u.sex, ''), coalesce(u.phone, ''),
    coalesce(u.streetnum, ''), coalesce(u.streetname, ''), coalesce(u.postcode, ''), coalesce(u.area, ''), coalesce(u.state, '')
  from userdetails u where u.loginid = $1 $$;
create function insert_userdetails(fname varchar, lname varchar, sex varchar, phone varchar, streetnum varchar, streetname varchar,
    postcode varchar, area varchar, state varchar, loginid varchar) returns void language sql as $$
  insert into userdetails (loginid, fname, lname, sex, phone, streetnum, streetname, postcode, area, state)
  values ($10, $1, $2, $3, $4, $5, $6, $7, $8, $9) $$;
create function update_user_details(fname varchar, lname varchar, sex varchar, phone varchar, streetnum varchar, streetname varchar,
    postcode varchar, area varchar, state varchar, loginid varchar) returns void language sql as $$
  update userdetails set fname = $1, lname = $2, sex = $3, phone = $4, streetnum = $5, streetname = $6, postcode = $7,
    area = $8, state = $9 where loginid = $10 $$;

-- landlords
create function insert_landlordpdetails(loglandlordid varchar, loginid varchar, lfname varchar, llname varchar, lsex varchar,
    ldob varchar, lphone varchar, lstreetnum varchar, lstreetname varchar, lpostcode varchar, larea varchar, lstate varchar,
    lemail varchar) returns void language sql as $$
  insert into landlords (landlordid, loginid, fname, lname, sex, dob, phone, streetnum, streetname, postcode, area, state, email)
  values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13) $$;
create function update_landlord_details(fname varchar, lname varchar, sex varchar, dob varchar, phone varchar, streetnum varchar,
    streetname varchar, postcode varchar, area varchar, state varchar, landlordid varchar) returns void language sql as $$
  update landlords set fname = $1, lname = $2, sex = $3, dob = $4, phone = $5, streetnum = $6, streetname = $7,
    postcode = $8, area = $9, state = $10 where landlordid = $11 $$;
create function get_landlord_details(loginid varchar) returns table(landlordid text, loginid text, fname text, lname text,
    sex text, dob text, phone text, email text, streetnum text, streetname text, district text, postcode text, area text,
    state text) language sql stable as $$
  select l.landlordid, coalesce(l.loginid, ''), coalesce(l.fname, ''), coalesce(l.lname, ''), coalesce(l.sex, ''),
    coalesce(l.dob, ''), coalesce(l.phone, ''), coalesce(l.email, ''), coalesce(l.streetnum, ''), coalesce(l.streetname, ''),
    coalesce((select d.districtname from areas a join districts d on d.districtid = a.districtid
      where lower(a.area) = lower(l.area) and a.postcode = l.postcode limit 1), ''),
    coalesce(l.postcode, ''), coalesce(l.area, ''), coalesce(l.state, '')
  from landlords l where l.loginid = $1 order by l.landlordid limit 1 $$;

-- ID checks: a row when the ID is taken (a task ID names the image folder of an ad being built)
create function check_task_id(taskid varchar) returns table(taskid text) language sql stable as $$
  select $1::text from images i where split_part(i.image01, '/', 3) = $1 limit 1 $$;
create function check_property_id(randomproperty varchar) returns table(propertyid text) language sql stable as $$
  select propertyid from (select propertyid from homes union all select propertyid from land
    union all select propertyid from inventory) x where propertyid in ($1, 'prop' || $1) limit 1 $$;
create function check_landlord_id(randomlandlordid varchar) returns table(landlordid text) language sql stable as $$
  select landlordid from landlords where landlordid in ($1, 'owner' || $1) $$;
create function check_inventory_id(inventoryid varchar) returns table(inventoryid text) language sql stable as $$
  select i.inventoryid from inventory i where i.inventoryid in ($1, 'Inv' || $1) limit 1 $$;
create function get_propertyid(propertyid varchar) returns table(inventoryid text) language sql stable as $$
  select i.inventoryid from inventory i where i.propertyid = $1 $$;

-- ads: writes
create function insert_imagepath(propertyid varchar, image01 varchar, image02 varchar, image03 varchar, image04 varchar,
    image05 varchar) returns void language sql as $$
  insert into images values ($1, $2, $3, $4, $5, $6) on conflict (propertyid) do update
    set image01 = excluded.image01, image02 = excluded.image02, image03 = excluded.image03,
      image04 = excluded.image04, image05 = excluded.image05 $$;
create function insert_landlordinventory(inventoryid varchar, landlordid varchar, propertyid varchar, adstatus varchar,
    propertytype varchar) returns void language sql as $$
  insert into inventory (propertyid, inventoryid, landlordid, adstatus, propertytype) values ($3, $1, $2, $4, $5) $$;
create function update_inventory_details(landlordid varchar, propertyid varchar, adstatus varchar, propertytype varchar)
  returns void language sql as $$
  update inventory set landlordid = $1, adstatus = $3, propertytype = $4 where propertyid = $2 $$;
create function insert_homedetails(propertyid varchar, landlordid varchar, propertyname varchar, propertyno varchar,
    adstreetnum varchar, adstreetname varchar, areaid varchar, fixedprice varchar, pricerangefrom varchar, pricerangeto varchar,
    bond varchar, propertytype varchar, bedroom varchar, bathroom varchar, floorlevel varchar, housesize varchar,
    yearbuilt varchar, availbilitystatus varchar, dwelling varchar, heading varchar, description varchar, contactfname varchar,
    contactlname varchar, contactmethod varchar, contactemail varchar, contactphone varchar) returns void language sql as $$
  insert into homes values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20,
    $21, $22, $23, $24, $25, $26) $$;
create function update_home_details(propertyid varchar, landlordid varchar, propertyname varchar, propertyno varchar,
    adstreetnum varchar, adstreetname varchar, areaid varchar, fixedprice varchar, pricerangefrom varchar, pricerangeto varchar,
    bond varchar, propertytype varchar, bedroom varchar, bathroom varchar, floorlevel varchar, housesize varchar,
    yearbuilt varchar, availbilitystatus varchar, dwelling varchar, heading varchar, description varchar, contactfname varchar,
    contactlname varchar, contactmethod varchar, contactemail varchar, contactphone varchar) returns void language sql as $$
  update homes set landlordid = $2, propertyname = $3, propertyno = $4, adstreetnum = $5, adstreetname = $6, areaid = $7,
    fixedprice = $8, pricerangefrom = $9, pricerangeto = $10, bond = $11, propertytype = $12, bedroom = $13, bathroom = $14,
    floorlevel = $15, housesize = $16, yearbuilt = $17, availbilitystatus = $18, dwelling = $19, heading = $20,
    description = $21, contactfname = $22, contactlname = $23, contactmethod = $24, contactemail = $25, contactphone = $26
  where propertyid = $1 $$;
create function insert_landdetails(propertyid varchar, landlordid varchar, propertyname varchar, propertyno varchar,
    adstreetnum varchar, adstreetname varchar, areaid varchar, fixedprice varchar, pricerangefrom varchar, pricerangeto varchar,
    bond varchar, propertytype varchar, numhomes varchar, frontage varchar, depth varchar, streetfacing varchar,
    streetwidth varchar, availbilitystatus varchar, sides varchar, dwelling varchar, heading varchar, description varchar,
    contactfname varchar, contactlname varchar, contactmethod varchar, contactemail varchar, contactphone varchar)
  returns void language sql as $$
  insert into land values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20,
    $21, $22, $23, $24, $25, $26, $27) $$;
create function update_land_details(propertyid varchar, landlordid varchar, propertyname varchar, propertyno varchar,
    adstreetnum varchar, adstreetname varchar, areaid varchar, fixedprice varchar, pricerangefrom varchar, pricerangeto varchar,
    bond varchar, propertytype varchar, numhomes varchar, frontage varchar, depth varchar, streetfacing varchar,
    streetwidth varchar, availbilitystatus varchar, sides varchar, dwelling varchar, heading varchar, description varchar,
    contactfname varchar, contactlname varchar, contactmethod varchar, contactemail varchar, contactphone varchar)
  returns void language sql as $$
  update land set landlordid = $2, propertyname = $3, propertyno = $4, adstreetnum = $5, adstreetname = $6, areaid = $7,
    fixedprice = $8, pricerangefrom = $9, pricerangeto = $10, bond = $11, propertytype = $12, numhomes = $13, frontage = $14,
    depth = $15, streetfacing = $16, streetwidth = $17, availbilitystatus = $18, sides = $19, dwelling = $20, heading = $21,
    description = $22, contactfname = $23, contactlname = $24, contactmethod = $25, contactemail = $26, contactphone = $27
  where propertyid = $1 $$;

-- ads: one ad for editing (ListProperties.GetEditHomeDetails / GetEditLandDetails), its images
create function get_edit_home_details(propid varchar) returns setof homes language sql stable as $$
  select * from homes where propertyid = $1 $$;
create function get_edit_land_details(propid varchar) returns setof land language sql stable as $$
  select * from land where propertyid = $1 $$;
create function get_image_details() returns table("PropertyID" text, image01 text, image02 text, image03 text, image04 text,
    image05 text) language sql stable as $$
  select propertyid, coalesce(image01, ''), coalesce(image02, ''), coalesce(image03, ''), coalesce(image04, ''),
    coalesce(image05, '') from images order by propertyid $$;

-- ads: grid lists (one login's: Manage_*; everyone's: List_All_* / ListAll_*)
create view ad_list as
  select 'home' as kind, h.propertyid, h.heading, h.adstreetnum, h.adstreetname, h.areaid, h.fixedprice, h.pricerangefrom,
    h.pricerangeto, h.propertytype, h.availbilitystatus, i.adstatus, l.loginid
  from homes h join inventory i on i.propertyid = h.propertyid left join landlords l on l.landlordid = i.landlordid
  union all
  select 'land', d.propertyid, d.heading, d.adstreetnum, d.adstreetname, d.areaid, d.fixedprice, d.pricerangefrom,
    d.pricerangeto, d.propertytype, d.availbilitystatus, i.adstatus, l.loginid
  from land d join inventory i on i.propertyid = d.propertyid left join landlords l on l.landlordid = i.landlordid;
create function opms_ads(kind text, complete boolean, login text) returns table("Heading" text, "Address" text,
    "PropertyType" text, "PropertyID" text, "Price" text, "Status" text, "LoginID" text) language sql stable as $$
  select coalesce(v.heading, ''),
    concat_ws(', ', nullif(concat_ws(' ', nullif(v.adstreetnum, ''), nullif(v.adstreetname, '')), ''), a.area, a.postcode),
    coalesce(v.propertytype, ''), v.propertyid, opms_price(v.fixedprice, v.pricerangefrom, v.pricerangeto),
    coalesce(v.availbilitystatus, ''), coalesce(v.loginid, '')
  from ad_list v left join areas a on a.areaid::text = v.areaid
  where v.kind = $1 and (v.adstatus = 'Completed') = $2 and ($3 is null or v.loginid = $3)
  order by v.propertyid $$;
create function manage_home_details(loginid varchar) returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text) language sql stable as $$
  select "Heading", "Address", "PropertyType", "PropertyID", "Price", "Status" from opms_ads('home', true, $1) $$;
create function manage_land_details(loginid varchar) returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text) language sql stable as $$
  select "Heading", "Address", "PropertyType", "PropertyID", "Price", "Status" from opms_ads('land', true, $1) $$;
create function manage_home_details_incomplete(loginid varchar) returns table("Heading" text, "Address" text,
    "PropertyType" text, "PropertyID" text, "Price" text, "Status" text) language sql stable as $$
  select "Heading", "Address", "PropertyType", "PropertyID", "Price", "Status" from opms_ads('home', false, $1) $$;
create function manage_land_details_incomplete(loginid varchar) returns table("Heading" text, "Address" text,
    "PropertyType" text, "PropertyID" text, "Price" text, "Status" text) language sql stable as $$
  select "Heading", "Address", "PropertyType", "PropertyID", "Price", "Status" from opms_ads('land', false, $1) $$;
create function list_all_home_details() returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text, "LoginID" text) language sql stable as $$
  select * from opms_ads('home', true, null) $$;
create function list_all_land_details() returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text, "LoginID" text) language sql stable as $$
  select * from opms_ads('land', true, null) $$;
create function listall_home_details_incomplete() returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text, "LoginID" text) language sql stable as $$
  select * from opms_ads('home', false, null) $$;
create function listall_land_details_incomplete() returns table("Heading" text, "Address" text, "PropertyType" text,
    "PropertyID" text, "Price" text, "Status" text, "LoginID" text) language sql stable as $$
  select * from opms_ads('land', false, null) $$;

-- ads: search and detail
create function get_properties_by_areadetails(area varchar, minprice varchar, maxprice varchar, numbedroom varchar)
  returns table("propId" text, "pathImg1" text, "streetNum" text, "streetName" text, area text, district text,
    "postalCode" text, state text, cost text, "PropertyHeading" text, "PropertyDescription" text) language sql stable as $$
  select x.propertyid, coalesce(im.image01, ''), coalesce(x.adstreetnum, ''), coalesce(x.adstreetname, ''), a.area,
    d.districtname, a.postcode, s.statename, opms_price(x.fixedprice, x.pricerangefrom, x.pricerangeto),
    coalesce(x.heading, ''), coalesce(x.description, '')
  from (select propertyid, adstreetnum, adstreetname, areaid, fixedprice, pricerangefrom, pricerangeto, heading, description,
          opms_num(bedroom) as beds from homes
        union all select propertyid, adstreetnum, adstreetname, areaid, fixedprice, pricerangefrom, pricerangeto, heading,
          description, 0 from land) x
    join inventory i on i.propertyid = x.propertyid and i.adstatus = 'Completed'
    join areas a on a.areaid::text = x.areaid
    join districts d on d.districtid = a.districtid
    join states s on s.stateid = d.stateid
    left join images im on im.propertyid = x.propertyid
  where lower(a.area) = lower(trim($1))
    and coalesce(opms_num(x.fixedprice), opms_num(x.pricerangefrom), opms_num(x.pricerangeto), 0)
      <= coalesce(opms_num($3), 99999999999)
    and coalesce(opms_num(x.fixedprice), opms_num(x.pricerangeto), opms_num(x.pricerangefrom), 0)
      >= coalesce(opms_num($2), 0)
    and coalesce(x.beds, 0) >= coalesce(opms_num($4), 0)
  order by x.propertyid $$;
create function get_property_by_propertyid(propertyid varchar) returns table("streetNum" text, "streetName" text, area text,
    "postalCode" text, image01 text, image02 text, image03 text, image04 text, image05 text, "PropertyType" text,
    "Dwelling" text, "HouseSize" text, cost text, "ContactFName" text, "ContactLName" text, "Phone" text, "Email" text)
  language sql stable as $$
  select coalesce(x.adstreetnum, ''), coalesce(x.adstreetname, ''), coalesce(a.area, ''), coalesce(a.postcode, ''),
    coalesce(im.image01, ''), coalesce(im.image02, ''), coalesce(im.image03, ''),
    coalesce(im.image04, ''), coalesce(im.image05, ''), coalesce(x.propertytype, ''), coalesce(x.dwelling, ''),
    coalesce(x.housesize, ''), opms_price(x.fixedprice, x.pricerangefrom, x.pricerangeto), coalesce(x.contactfname, ''),
    coalesce(x.contactlname, ''), coalesce(x.contactphone, ''), coalesce(x.contactemail, '')
  from (select propertyid, adstreetnum, adstreetname, areaid, fixedprice, pricerangefrom, pricerangeto, propertytype,
          dwelling, housesize, contactfname, contactlname, contactphone, contactemail from homes
        union all select propertyid, adstreetnum, adstreetname, areaid, fixedprice, pricerangefrom, pricerangeto, propertytype,
          dwelling, '', contactfname, contactlname, contactphone, contactemail from land) x
    left join areas a on a.areaid::text = x.areaid
    left join images im on im.propertyid = x.propertyid
  where x.propertyid = $1 $$;

-- feedback
create function insert_feedback(feedbacksymbol varchar, feedbacktype varchar, feedbacktext varchar) returns void language sql as $$
  insert into feedback (feedbacksymbol, feedbacktype, feedbacktext) values ($1, $2, $3) $$;
create function get_feedback() returns table("FeedbackSymbol" text, "FeedbackType" text, "FeedbackText" text)
  language sql stable as $$
  select coalesce(feedbacksymbol, ''), coalesce(feedbacktype, ''), coalesce(feedbacktext, '') from feedback
  order by feedbackid $$;
