#!/usr/bin/env python3
"""Regenerates the Entity Framework model and the tables of the schema from the C# sources.

Writes TaxiServiceNS/Model.csdl, Model.ssdl and Model.msl (EF6, schema version 3) and
replaces the region between "-- BEGIN GENERATED TABLES" and "-- END GENERATED TABLES" of
TaxiServiceNS/Schema.sql. The model holds the entity sets and the function imports that
the services reach (lists below); types, keys, parameters and result columns are read from the
classes, the DbSet properties and the stored-procedure wrappers of VelriRexEntities, and the
output parameters from the callers that pass them.

    python3 TaxiServiceNS/model/gen_model.py
"""
import os
import re
import sys
from xml.sax.saxutils import quoteattr

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), '..', '..'))
SRC = os.path.join(ROOT, 'TaxiServiceNS')
CALLER_DIRS = [SRC]

# DbSet property names on VelriRexEntities that the services reach. Login, User and RoleTypes are
# also read by AccessValidation.checkUserAccess.
ENTITY_SETS = [
    'AndroidBooking',
    'BookingWithNoCarsAvailable',  # read by GetBookingWithNoCarsAvailable
    'app_location_address',
    'BookingSchedule',             # read by procedures only
    'BookType',
    'CallTaxiCompany',             # also read by isGroupExist and checkDriverPhno
    'car_colors',
    'car_make_models',
    'car_makes',
    'car_years',
    'City',
    'ContactUs',                   # read by its procedures
    'Credit_Promotion_Code',
    'Currencies',
    'Customers_TransactionTypes',  # read by procedures
    'Dashboard',
    'DiscountPromoCode',
    'Districts',
    'Driver',
    'driver_booking_notifiction',
    'driver_classes',
    'Driver_Coupos',
    'Driver_District_Cities',
    'Driver_Districts',
    'Driver_Profile_Pic',
    'Driver_Trans_History',
    'DriverProofingDocuments',
    'DriverRegisterRequests',
    'DriverPaymentTypeLookup',     # read by procedures
    'DriverRejectHistories',       # read by procedures
    'DriverRequestImages',
    'Drivers_Rating',              # read by GetDriversBallanceForCompany
    'Drivers_Wallet_Transactions', # read by procedures
    'DriversExcptionList',
    'DriverStatusTracker',         # read by procedures
    'EnterpriseCustomers',
    'Fresh_BookType',
    'Fresh_CarType',
    'Fresh_CustomerLogin',
    'Fresh_Package',
    'Groups',
    'Landmark',
    'LandmarkMaster',
    'Login',                       # also read by the access check
    'management_user_access',
    'Master_Package',
    'MasterCarType',
    'Ministry_Tariff',
    'Organisation',
    'Parcels',
    'Region',
    'RoleTypes',                   # also read by the access check
    'TaxiOfficeCustomer',
    'TripEnd',                     # read by the collection and trip procedures
    'TripStart',                   # read by GetTotalTripCollectionLevel3
    'User',                        # also read by the access check
    'user_notifications',
    'Usergroup',
    'UserTypes',
    'Wallet_Transactions',         # read by procedures
    'VehiclesLocations',           # read by GetDriverDailyRoute and GetBookingRoute
    'VehicleQueueSummary',         # read by procedures only
]

# Stored procedures that the services reach, by wrapper name; each wrapper passes its own name to
# ExecuteFunction.
FUNCTIONS = [
    'AcceptanceReport', 'Add_DriverWalletTransaction', 'add_test_params', 'Add_WalletTransactions',
    'AddBookingSchedule', 'AddCompanyCustomer', 'AddCompanyLandmarkOnMap', 'AddVehicleToQueueManually',
    'CreateBooking', 'CustomerAppBookings', 'CustomerEdit', 'CustomerSearch', 'DailyBookings',
    'DeleteBookingSchedule', 'DeleteVehicleFromQueue', 'EditBookingPriceAndStatus',
    'Generate_Driver_Coupons', 'GetAllAppBookingsForDriver', 'GetAllBookingsForCustomer',
    'GetAllCustomerTransactiontTypes', 'GetAllDriverPaymentTypes', 'GetBallaceForAllCustomers',
    'GetBookingRoute', 'GetBookings_Status', 'GetBookingSchedule', 'GetBookingWithNoCarsAvailable',
    'GetCompanyDailyBookings', 'GetCompanyRegionDetails', 'GetCompanyVehicleQSummary',
    'GetContactUsList', 'GetCurrenciesList', 'GetCustomerBalanceDetails',
    'GetCustomerDetailsForNewBooking', 'GetCustomerTransactiontTypes', 'GetDistrictList',
    'GetDriverAvailableTimeTEMPTEMP', 'GetDriverBallanceDetails', 'GetDriverDailyRoute',
    'GetDriverDayStatus', 'GetDriverIMEINo', 'GetDriversBallanceForCompany', 'GetEnterpriseAdmin',
    'GetEnterpriseCustomers', 'GetLiveCustomerAppVehicles', 'GetNotRespondedAndRejetcedDrivers',
    'GetPaymentTypes', 'GetPointDistrict', 'GetTaxiOfficeBookingsReport',
    'GetTotalTripCollectionLevel3', 'GetVehicleCurrentLocation', 'InsertDriver', 'KPIs_ChurnRate',
    'KPIs_DailyBookings', 'KPIs_DailyDownloads', 'KPIs_DownloadsDetails', 'KPIs_LoyalCustomers',
    'KPIs_MonthlyBookings', 'KPIs_MonthlyDownloads', 'KPIs_ReturnedCustomers',
    'ModifiyBookingScheduleLastSendDate', 'pDeleteCompanyLandmarkOnMap', 'pGetCollectionReportData',
    'pGetCollectionReportDataLevel2', 'pGetCompanyLandmarksForMap', 'PGetmonthBookingsforchart',
    'PGetmonthCollectionDetail', 'PGettodayBookingsforchart', 'PGetTodayCollectionDetail',
    'PGetweekBookingsforchart', 'PGetWeekCollectionDetail', 'PGetyearBookingsforchart',
    'PGetyearCollectionDetail', 'prepare_notifications', 'RemoveDriver', 'SendCancelAnnouncment',
    'UpdateBookingSchedule', 'UpdateContactUsAsResolved', 'UpdateCustomerApplicationBlockStatus',
    'UpdateCustomerAsEnterpriseAdmin', 'UpdateCustomerDealer', 'UpdateDriverNameAndMobile',
    'ViewAllBookingScheduleForCompany',
]

# Keys that are not the class's OID/oid/Id/ID property.
KEYS = {
    'AndroidBooking': 'BookingID',
    'Driver_Profile_Pic': 'DriverId',
    'Drivers_Wallet_Transactions': 'Transaction_ID',
    'EnterpriseCustomers': 'EnterpriseCustomerId',
    'management_user_access': 'userid',
    'TaxiOfficeCustomer': 'CustomerID',
    'Wallet_Transactions': 'Transaction_OID',
}
# Keys that the code assigns before the insert: no identity.
NOT_IDENTITY = {
    'Driver_Profile_Pic',      # pic.DriverId = account.OID (DriverRegisterObject.cs, AcceptRegisterRequest)
    'management_user_access',  # uma.userid = oUser.OID (UserAccount.cs, CreateUser/ModifyUser)
}
# Reference navigations that job queries use: (class, property) -> (foreign key property).
# Driver_Coupos.Driver: CouponAccounts.IssueCoupons projects c.Driver.DriverFirstName in the query.
NAVIGATIONS = {
    ('Driver_Coupos', 'Driver'): 'UsedByDriverId',
}

NS, STORE_NS = 'VelriRexModel', 'VelriRexModel.Store'
CONTAINER, STORE_CONTAINER = 'VelriRexEntities', 'VelriRexModelStoreContainer'

# CLR type -> (CSDL type and facets, SSDL type and facets, PostgreSQL type)
TYPES = {
    'string':      ('Type="String"', 'Type="nvarchar(max)"', 'text'),
    'int':         ('Type="Int32"', 'Type="int"', 'integer'),
    'long':        ('Type="Int64"', 'Type="bigint"', 'bigint'),
    'short':       ('Type="Int16"', 'Type="smallint"', 'smallint'),
    'byte':        ('Type="Byte"', 'Type="tinyint"', 'smallint'),
    'bool':        ('Type="Boolean"', 'Type="bit"', 'boolean'),
    'decimal':     ('Type="Decimal" Precision="18" Scale="2"', 'Type="decimal" Precision="18" Scale="2"', 'numeric(18,2)'),
    'double':      ('Type="Double"', 'Type="float"', 'double precision'),
    'float':       ('Type="Single"', 'Type="real"', 'real'),
    'DateTime':    ('Type="DateTime" Precision="3"', 'Type="datetime"', 'timestamp'),
    'TimeSpan':    ('Type="Time" Precision="7"', 'Type="time" Precision="7"', 'time'),
    'Guid':        ('Type="Guid"', 'Type="uniqueidentifier"', 'uuid'),
    'byte[]':      ('Type="Binary"', 'Type="varbinary(max)"', 'bytea'),
    'DbGeography': ('Type="Geography"', 'Type="geography"', 'geography'),
    'DbGeometry':  ('Type="Geometry"', 'Type="geometry"', 'geometry'),
}
REFERENCE_TYPES = {'string', 'byte[]', 'DbGeography', 'DbGeometry'}
ALIASES = {'Int32': 'int', 'Int64': 'long', 'Int16': 'short', 'Byte': 'byte', 'Boolean': 'bool',
           'Decimal': 'decimal', 'Double': 'double', 'Single': 'float', 'String': 'string'}


def fail(msg):
    sys.exit('gen_model: ' + msg)


def strip_comments(s):
    """Removes // and /* */ comments, leaving string and char literals alone."""
    out, i, n = [], 0, len(s)
    while i < n:
        c = s[i]
        if s.startswith('//', i):
            while i < n and s[i] != '\n':
                i += 1
        elif s.startswith('/*', i):
            j = s.find('*/', i + 2)
            i = n if j < 0 else j + 2
        elif c == '@' and i + 1 < n and s[i + 1] == '"':
            j = i + 2
            while j < n and not (s[j] == '"' and (j + 1 >= n or s[j + 1] != '"')):
                j += 2 if s[j] == '"' else 1
            out.append(s[i:j + 1])
            i = j + 1
        elif c in '"\'':
            j = i + 1
            while j < n and s[j] != c and s[j] != '\n':
                j += 2 if s[j] == '\\' else 1
            out.append(s[i:j + 1])
            i = j + 1
        else:
            out.append(c)
            i += 1
    return ''.join(out)


def read_sources(dirs):
    files = {}
    for d in dirs:
        for name in sorted(os.listdir(d)):
            if name.endswith('.cs'):
                with open(os.path.join(d, name), encoding='utf-8-sig', errors='replace') as f:
                    files[os.path.join(d, name)] = strip_comments(f.read())
    return files


def block_end(s, i):
    """s[i] is '{' (or i is just past it when s[i-1] is '{'); returns the index after its '}'."""
    if s[i] == '{':
        i += 1
    depth = 1
    while depth and i < len(s):
        if s[i] == '{':
            depth += 1
        elif s[i] == '}':
            depth -= 1
        i += 1
    return i


def split_args(s):
    """Splits an argument list at the commas that are not nested in brackets."""
    args, depth, cur = [], 0, []
    for c in s:
        if c in '([{<':
            depth += 1
        elif c in ')]}>':
            depth -= 1
        if c == ',' and depth == 0:
            args.append(''.join(cur).strip())
            cur = []
        else:
            cur.append(c)
    if ''.join(cur).strip():
        args.append(''.join(cur).strip())
    return args


def norm_type(t):
    """C# type text -> (base type, nullable flag); base None for types outside TYPES."""
    t = re.sub(r'\s+', '', t)
    t = re.sub(r'^(global::)?System\.', '', t)
    t = t.replace('Data.Entity.Spatial.', '')
    nullable = False
    m = re.match(r'^Nullable<(.+)>$', t)
    if m:
        t, nullable = re.sub(r'^System\.', '', m.group(1)), True
    elif t.endswith('?'):
        t, nullable = t[:-1], True
    t = ALIASES.get(t, t)
    if t not in TYPES:
        return None, nullable
    return t, nullable or t in REFERENCE_TYPES


PROP_RE = re.compile(r'((?:\[[^\]]*\]\s*)*)public\s+(virtual\s+)?([\w\.<>\[\]?]+)\s+(\w+)\s*\{\s*get;\s*set;\s*\}')


def parse_classes(files):
    """class name -> list of (property, clr type text, attributes), partial classes merged."""
    classes = {}
    for s in files.values():
        for m in re.finditer(r'\bclass\s+(\w+)[^{;]*\{', s):
            start = m.end()
            end = block_end(s, start)
            body = s[start:end - 1]
            props = classes.setdefault(m.group(1), [])
            for p in PROP_RE.finditer(body):
                prefix = body[:p.start()]
                if prefix.count('{') - prefix.count('}') != 0:
                    continue  # member of a nested class
                props.append((p.group(4), p.group(3), p.group(1)))
    return classes


def scalar_props(cls, classes):
    """The scalar properties of a class: (name, base type, nullable)."""
    if cls not in classes:
        fail('class %s not found' % cls)
    out = []
    for name, t, attrs in classes[cls]:
        if 'NotMapped' in attrs:
            continue
        base, nullable = norm_type(t)
        if base:
            out.append((name, base, nullable))
    names = [p[0] for p in out]
    if len(set(names)) != len(names):
        fail('class %s declares a property twice' % cls)
    return out


def parse_dbsets(files):
    sets = {}
    for s in files.values():
        for m in re.finditer(r'DbSet<(\w+)>\s+(\w+)\s*\{', s):
            sets[m.group(2)] = m.group(1)
    return sets


def parse_wrappers(files):
    """wrapper name -> dict(ret, params [(name, type)], body); MergeOption overloads skipped."""
    wrappers = {}
    for s in files.values():
        for m in re.finditer(r'public\s+virtual\s+(\S+)\s+(\w+)\s*\(([^)]*)\)\s*\{', s):
            params = []
            for a in split_args(m.group(3)):
                t, n = a.rsplit(None, 1)
                params.append((n, t))
            if any('MergeOption' in t for _, t in params):
                continue
            body = s[m.end():block_end(s, m.end())]
            if 'ExecuteFunction' not in body:
                continue
            if m.group(2) in wrappers:
                fail('wrapper %s declared twice' % m.group(2))
            wrappers[m.group(2)] = dict(ret=m.group(1), params=params, body=body)
    return wrappers


def caller_outputs(fname, positions, nparams, callers):
    """For the output positions of a wrapper, the (name, clr type) of the callers' ObjectParameters."""
    found = {}
    for path, s in callers.items():
        for m in re.finditer(r'\.' + fname + r'\s*\(', s):
            args = split_args(s[m.end():block_end_paren(s, m.end())])
            if len(args) != nparams:
                continue  # a method of another class with the same name
            for pos in positions:
                var = args[pos]
                decls = list(re.finditer(r'\b' + re.escape(var) + r'\s*=\s*new\s+(?:[\w\.]*\.)?ObjectParameter\(\s*"(\w+)"\s*,\s*([^;]+?)\)\s*;', s[:m.start()]))
                d = decls[-1] if decls else None
                if not d:
                    fail('%s: output argument %s of %s is not a local ObjectParameter' % (path, var, fname))
                name, value = d.group(1), d.group(2).strip()
                tm = re.match(r'typeof\(([\w\.]+)\)$', value)
                if tm:
                    clr = tm.group(1)
                elif value.startswith('"'):
                    clr = 'string'
                else:
                    vds = list(re.finditer(r'\b([\w\.<>?]+)\s+' + re.escape(value) + r'\s*=', s[:m.start()]))
                    vd = vds[-1] if vds else None
                    if not vd:
                        fail('%s: type of %s (output %s of %s) not found' % (path, value, name, fname))
                    clr = vd.group(1)
                base, _ = norm_type(clr)
                if not base:
                    fail('%s: output %s of %s has type %s' % (path, name, fname, clr))
                prev = found.get(pos)
                if prev and prev != (name, base):
                    fail('callers of %s disagree on output %d: %s / %s' % (fname, pos, prev, (name, base)))
                found[pos] = (name, base)
    missing = [p for p in positions if p not in found]
    if missing:
        fail('no caller passes the output parameters of %s' % fname)
    return found


def block_end_paren(s, i):
    depth = 1
    while depth and i < len(s):
        if s[i] == '(':
            depth += 1
        elif s[i] == ')':
            depth -= 1
        i += 1
    return i - 1


def function_import(fname, w, callers):
    """(params [(name, base type, mode)], result) of a wrapper; result None, ('scalar', base) or ('complex', class)."""
    body, sig = w['body'], dict(w['params'])
    order = [n for n, _ in w['params']]
    declared = {}
    for st in re.finditer(r'var\s+(\w+)\s*=([^;]*ObjectParameter\([^;]*);', body):
        names = set(re.findall(r'ObjectParameter\(\s*"(\w+)"', st.group(2)))
        if len(names) != 1:
            fail('%s: parameter %s has names %s' % (fname, st.group(1), names))
        tt = re.search(r'typeof\(([\w\.]+)\)', st.group(2))
        vv = re.search(r'ObjectParameter\(\s*"\w+"\s*,\s*(\w+)\s*\)', st.group(2))
        base = norm_type(tt.group(1))[0] if tt else None
        if vv and vv.group(1) in sig:
            vbase = norm_type(sig[vv.group(1)])[0]
            if base and vbase != base:
                fail('%s: parameter %s is %s but typed NULL is %s' % (fname, names, vbase, base))
            base = base or vbase
        if not base:
            fail('%s: type of parameter %s unknown' % (fname, names))
        declared[st.group(1)] = (names.pop(), base)
    call = re.search(r'ExecuteFunction(?:<(.+?)>)?\(\s*"(\w+)"\s*((?:,\s*\w+\s*)*)\)\s*;', body)
    if not call:
        fail('%s: ExecuteFunction call not understood' % fname)
    if call.group(2) != fname:
        fail('%s: ExecuteFunction names %s' % (fname, call.group(2)))
    args = [a.strip() for a in call.group(3).split(',') if a.strip()]
    outs = [order.index(a) for a in args if a not in declared]
    for a in args:
        if a not in declared and not sig.get(a, '').endswith('ObjectParameter'):
            fail('%s: argument %s is neither a parameter variable nor an ObjectParameter' % (fname, a))
    out_types = caller_outputs(fname, outs, len(order), callers) if outs else {}
    params = []
    for a in args:
        if a in declared:
            params.append(declared[a] + ('In',))
        else:
            params.append(out_types[order.index(a)] + ('InOut',))
    if len({p[0].lower() for p in params}) != len(params):
        fail('%s: parameter names repeat' % fname)
    gen = call.group(1)
    if w['ret'] == 'int' and not gen:
        result = None
    else:
        m = re.match(r'^(?:[\w\.]*\.)?ObjectResult<(.+)>$', w['ret'])
        if not m or not gen or re.sub(r'\s', '', gen) != re.sub(r'\s', '', m.group(1)):
            fail('%s: return type %s / ExecuteFunction<%s>' % (fname, w['ret'], gen))
        base, _ = norm_type(m.group(1))
        result = ('scalar', base) if base else ('complex', m.group(1))
    return params, result


def param_type(facets):
    """A procedure parameter carries its type only (and a decimal's precision and scale)."""
    return facets if 'Scale=' in facets else facets.split(' ')[0]


def attr_line(tag, name, facets, nullable, extra=''):
    return '<%s Name=%s %s%s%s />' % (tag, quoteattr(name), facets, '' if nullable else ' Nullable="false"', extra)


def main():
    model_files = read_sources([SRC])
    callers = read_sources(CALLER_DIRS)
    classes = parse_classes(model_files)
    dbsets = parse_dbsets(model_files)
    wrappers = parse_wrappers(model_files)

    entities = []  # (set, class, props, key, identity)
    for es in sorted(ENTITY_SETS, key=str.lower):
        if es not in dbsets:
            fail('no DbSet %s on VelriRexEntities' % es)
        cls = dbsets[es]
        props = scalar_props(cls, classes)
        names = [p[0] for p in props]
        key = KEYS.get(cls) or next((k for k in ('OID', 'oid', 'Id', 'ID', 'id') if k in names), None)
        if key not in names:
            fail('no key for %s' % cls)
        kt = dict((p[0], p[1]) for p in props)[key]
        identity = kt in ('int', 'long') and cls not in NOT_IDENTITY
        props = [(n, b, False if n == key else nl) for n, b, nl in props]
        entities.append((es, cls, props, key, identity))
    set_of_class = dict((e[1], e[0]) for e in entities)
    if len(set_of_class) != len(entities):
        fail('two entity sets share a class')

    navs = []  # (association, dependent class, nav property, principal class, fk)
    for (cls, prop), fk in sorted(NAVIGATIONS.items()):
        t = dict((n, t) for n, t, _ in classes[cls])[prop]
        target = re.sub(r'\s', '', t)
        if cls not in set_of_class or target not in set_of_class:
            fail('navigation %s.%s leaves the model' % (cls, prop))
        navs.append(('FK_%s_%s' % (cls, prop), cls, prop, target, fk))

    imports = []  # (name, params, result)
    complex_types = {}
    for fname in sorted(FUNCTIONS, key=str.lower):
        if fname not in wrappers:
            fail('no wrapper %s' % fname)
        params, result = function_import(fname, wrappers[fname], callers)
        if result and result[0] == 'complex':
            if result[1] in set_of_class:
                fail('%s returns entity type %s' % (fname, result[1]))
            complex_types[result[1]] = [(n, b, nl) for n, b, nl in scalar_props(result[1], classes)]
        imports.append((fname, params, result))

    write_csdl(entities, navs, imports, complex_types)
    write_ssdl(entities, imports)
    write_msl(entities, imports, complex_types)
    write_tables(entities)
    check()
    print('gen_model: %d entity sets, %d function imports, %d complex types' % (len(entities), len(imports), len(complex_types)))


def write(name, lines):
    with open(os.path.join(SRC, name), 'w', encoding='utf-8', newline='\n') as f:
        f.write('\n'.join(lines) + '\n')


def write_csdl(entities, navs, imports, complex_types):
    L = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Schema Namespace="%s" Alias="Self" annotation:UseStrongSpatialTypes="false" '
         'xmlns:annotation="http://schemas.microsoft.com/ado/2009/02/edm/annotation" '
         'xmlns="http://schemas.microsoft.com/ado/2009/11/edm">' % NS]
    for es, cls, props, key, identity in entities:
        L.append('  <EntityType Name="%s">' % cls)
        L.append('    <Key>')
        L.append('      <PropertyRef Name="%s" />' % key)
        L.append('    </Key>')
        for n, b, nl in props:
            extra = ' annotation:StoreGeneratedPattern="Identity"' if n == key and identity else ''
            L.append('    ' + attr_line('Property', n, TYPES[b][0], nl, extra))
        for assoc, dep, prop, principal, fk in navs:
            if dep == cls:
                L.append('    <NavigationProperty Name="%s" Relationship="Self.%s" FromRole="%s" ToRole="%s" />' % (prop, assoc, dep, principal))
        L.append('  </EntityType>')
    for name in sorted(complex_types, key=str.lower):
        L.append('  <ComplexType Name="%s">' % name)
        for n, b, nl in complex_types[name]:
            L.append('    ' + attr_line('Property', n, TYPES[b][0], nl))
        L.append('  </ComplexType>')
    for assoc, dep, prop, principal, fk in navs:
        pkey = next(e[3] for e in entities if e[1] == principal)
        L += ['  <Association Name="%s">' % assoc,
              '    <End Role="%s" Type="Self.%s" Multiplicity="0..1" />' % (principal, principal),
              '    <End Role="%s" Type="Self.%s" Multiplicity="*" />' % (dep, dep),
              '    <ReferentialConstraint>',
              '      <Principal Role="%s">' % principal,
              '        <PropertyRef Name="%s" />' % pkey,
              '      </Principal>',
              '      <Dependent Role="%s">' % dep,
              '        <PropertyRef Name="%s" />' % fk,
              '      </Dependent>',
              '    </ReferentialConstraint>',
              '  </Association>']
    L.append('  <EntityContainer Name="%s" annotation:LazyLoadingEnabled="false">' % CONTAINER)
    for es, cls, props, key, identity in entities:
        L.append('    <EntitySet Name="%s" EntityType="Self.%s" />' % (es, cls))
    for assoc, dep, prop, principal, fk in navs:
        L += ['    <AssociationSet Name="%s" Association="Self.%s">' % (assoc, assoc),
              '      <End Role="%s" EntitySet="%s" />' % (principal, next(e[0] for e in entities if e[1] == principal)),
              '      <End Role="%s" EntitySet="%s" />' % (dep, next(e[0] for e in entities if e[1] == dep)),
              '    </AssociationSet>']
    for fname, params, result in imports:
        ret = ''
        if result:
            ret = ' ReturnType="Collection(%s)"' % (TYPES[result[1]][0].split('"')[1] if result[0] == 'scalar' else '%s.%s' % (NS, result[1]))
        if not params:
            L.append('    <FunctionImport Name="%s"%s />' % (fname, ret))
            continue
        L.append('    <FunctionImport Name="%s"%s>' % (fname, ret))
        for n, b, mode in params:
            L.append('      <Parameter Name=%s Mode="%s" %s />' % (quoteattr(n), mode, param_type(TYPES[b][0])))
        L.append('    </FunctionImport>')
    L += ['  </EntityContainer>', '</Schema>']
    write('Model.csdl', L)


def write_ssdl(entities, imports):
    L = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Schema Namespace="%s" Provider="Npgsql" ProviderManifestToken="2012" Alias="Self" '
         'xmlns="http://schemas.microsoft.com/ado/2009/11/edm/ssdl">' % STORE_NS]
    for es, cls, props, key, identity in entities:
        L.append('  <EntityType Name="%s">' % es)
        L.append('    <Key>')
        L.append('      <PropertyRef Name="%s" />' % key)
        L.append('    </Key>')
        for n, b, nl in props:
            extra = ' StoreGeneratedPattern="Identity"' if n == key and identity else ''
            L.append('    ' + attr_line('Property', n, TYPES[b][1], nl, extra))
        L.append('  </EntityType>')
    for fname, params, result in imports:
        head = ('  <Function Name="%s" Aggregate="false" BuiltIn="false" NiladicFunction="false" IsComposable="false" '
                'ParameterTypeSemantics="AllowImplicitConversion" Schema="dbo"' % fname)
        if not params:
            L.append(head + ' />')
            continue
        L.append(head + '>')
        for n, b, mode in params:
            L.append('    <Parameter Name=%s %s Mode="%s" />' % (quoteattr(n), param_type(TYPES[b][1]), mode))
        L.append('  </Function>')
    L.append('  <EntityContainer Name="%s">' % STORE_CONTAINER)
    for es, cls, props, key, identity in entities:
        L.append('    <EntitySet Name="%s" EntityType="Self.%s" Schema="dbo" Table="%s" />' % (es, es, es))
    L += ['  </EntityContainer>', '</Schema>']
    write('Model.ssdl', L)


def write_msl(entities, imports, complex_types):
    L = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Mapping Space="C-S" xmlns="http://schemas.microsoft.com/ado/2009/11/mapping/cs">',
         '  <EntityContainerMapping StorageEntityContainer="%s" CdmEntityContainer="%s">' % (STORE_CONTAINER, CONTAINER)]
    for es, cls, props, key, identity in entities:
        L += ['    <EntitySetMapping Name="%s">' % es,
              '      <EntityTypeMapping TypeName="%s.%s">' % (NS, cls),
              '        <MappingFragment StoreEntitySet="%s">' % es]
        for n, b, nl in props:
            L.append('          <ScalarProperty Name="%s" ColumnName="%s" />' % (n, n))
        L += ['        </MappingFragment>', '      </EntityTypeMapping>', '    </EntitySetMapping>']
    for fname, params, result in imports:
        head = '    <FunctionImportMapping FunctionImportName="%s" FunctionName="%s.%s"' % (fname, STORE_NS, fname)
        if not result or result[0] == 'scalar':
            L.append(head + ' />')
            continue
        L += [head + '>', '      <ResultMapping>', '        <ComplexTypeMapping TypeName="%s.%s">' % (NS, result[1])]
        for n, b, nl in complex_types[result[1]]:
            L.append('          <ScalarProperty Name="%s" ColumnName="%s" />' % (n, n))
        L += ['        </ComplexTypeMapping>', '      </ResultMapping>', '    </FunctionImportMapping>']
    L += ['  </EntityContainerMapping>', '</Mapping>']
    write('Model.msl', L)


def check():
    """Reads the three files back: every set, type and import has its counterparts."""
    import xml.etree.ElementTree as ET
    q = lambda ns, tag: '{%s}%s' % (ns, tag)
    C, S, M = ('http://schemas.microsoft.com/ado/2009/11/edm', 'http://schemas.microsoft.com/ado/2009/11/edm/ssdl',
               'http://schemas.microsoft.com/ado/2009/11/mapping/cs')
    csdl, ssdl, msl = (ET.parse(os.path.join(SRC, n)).getroot() for n in ('Model.csdl', 'Model.ssdl', 'Model.msl'))
    props = lambda t, ns: [p.get('Name') for p in t.findall(q(ns, 'Property'))]
    ctypes = dict((t.get('Name'), t) for t in csdl.findall(q(C, 'EntityType')) + csdl.findall(q(C, 'ComplexType')))
    stypes = dict((t.get('Name'), t) for t in ssdl.findall(q(S, 'EntityType')))
    for t in csdl.findall(q(C, 'EntityType')) + ssdl.findall(q(S, 'EntityType')):
        keys = [k.get('Name') for k in t.iter() if k.tag.endswith('PropertyRef')]
        if not keys or any(k not in props(t, C) + props(t, S) for k in keys):
            fail('check: key of %s' % t.get('Name'))
    sfuncs = dict((f.get('Name'), f) for f in ssdl.findall(q(S, 'Function')))
    sets = dict((e.get('Name'), e) for e in ssdl.find(q(S, 'EntityContainer')).findall(q(S, 'EntitySet')))
    setmaps = dict((m.get('Name'), m) for m in msl.iter(q(M, 'EntitySetMapping')))
    fmaps = dict((m.get('FunctionImportName'), m) for m in msl.iter(q(M, 'FunctionImportMapping')))
    container = csdl.find(q(C, 'EntityContainer'))
    for es in container.findall(q(C, 'EntitySet')):
        name, ctype = es.get('Name'), ctypes[es.get('EntityType').split('.')[-1]]
        if name not in sets or name not in setmaps:
            fail('check: entity set %s lacks its store set or mapping' % name)
        mapped = [p.get('Name') for p in setmaps[name].iter(q(M, 'ScalarProperty'))]
        columns = [p.get('ColumnName') for p in setmaps[name].iter(q(M, 'ScalarProperty'))]
        if mapped != props(ctype, C) or columns != props(stypes[sets[name].get('EntityType').split('.')[-1]], S):
            fail('check: mapping of %s' % name)
    for fi in container.findall(q(C, 'FunctionImport')):
        name = fi.get('Name')
        if name not in sfuncs or name not in fmaps:
            fail('check: function import %s lacks its store function or mapping' % name)
        cp = [(p.get('Name'), p.get('Mode')) for p in fi.findall(q(C, 'Parameter'))]
        sp = [(p.get('Name'), p.get('Mode')) for p in sfuncs[name].findall(q(S, 'Parameter'))]
        if cp != sp:
            fail('check: parameters of %s' % name)
        ret = fi.get('ReturnType') or ''
        if ret.startswith('Collection(%s.' % NS):
            ct = ctypes[ret[len('Collection(%s.' % NS):-1]]
            mapped = [p.get('Name') for p in fmaps[name].iter(q(M, 'ScalarProperty'))]
            if mapped != props(ct, C):
                fail('check: result mapping of %s' % name)


BEGIN, END = '-- BEGIN GENERATED TABLES', '-- END GENERATED TABLES'
PROCEDURE_SECTIONS = [
    'masters, organisations, companies, groups',
    'landmarks, regions, cities, tariffs, vehicle lookups',
    'users and logins',
    'drivers',
    'wallets, promotion codes, driver coupons',
    'reports and KPIs',
    'districts and saved locations',
    'contact us, enterprise customers, parcels',
    'customer site',
    'charts, reports and routes',
]


def write_tables(entities):
    T = [BEGIN]
    for es, cls, props, key, identity in entities:
        cols = []
        for n, b, nl in props:
            pg = TYPES[b][2]
            if n == key:
                col = '%s %s' % (pg, 'GENERATED BY DEFAULT AS IDENTITY PRIMARY KEY' if identity else 'NOT NULL PRIMARY KEY')
            else:
                col = pg + ('' if nl else ' NOT NULL')
            cols.append('    "%s" %s' % (n, col))
        T.append('CREATE TABLE "dbo"."%s" (\n%s\n);' % (es, ',\n'.join(cols)))
    T.append(END)
    path = os.path.join(SRC, 'Schema.sql')
    with open(path, encoding='utf-8') as f:
        text = f.read()
    region = '\n'.join(T)
    if BEGIN in text and END in text:
        a, b = text.index(BEGIN), text.index(END) + len(END)
        text = text[:a] + region + text[b:]
    else:
        text = text.rstrip('\n') + '\n' + region + '\n'
    for sec in PROCEDURE_SECTIONS:
        marker = '-- ==== Procedures: %s ====' % sec
        if not re.search('^' + re.escape(marker) + '$', text, re.M):
            text = text.rstrip('\n') + '\n' + marker + '\n'
    with open(path, 'w', encoding='utf-8', newline='\n') as f:
        f.write(text)


if __name__ == '__main__':
    main()
