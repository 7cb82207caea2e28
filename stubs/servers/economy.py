#!/usr/bin/env python3
"""Local replacement of the US economy web service (012 BelbefenProxy, ow_dispatcher.php).

Stands in for the online service that the US economy page posts to as form data, answering XML.
Bereich=ELECTRICRATE (ZIP, ResidentialFlag, SNR) lists the utilities and rates of a ZIP code from
the small table below: a ZIP code it does not hold has no utilities. Bereich=DETAILEDRESULTDATASET
(xDoc, SNR) computes from the posted model the annual output and the financial analysis: yearly
electricity bills with price escalation and net metering, O&M and replacements, rebate and tax
credit, depreciation, loan, RECs, taxes, cash flow, IRR and simple payback, under the element and
category names that BELBEFEN_Calls and EconomyNAResultModel read. -9999 marks "no result", an
ERROR element a request it cannot answer. Bound to 127.0.0.1:18081.
"""
import math
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT = 18081
NO_RESULT = -9999

# ZIP code: state, latitude, yearly yield (kWh per kWp, south at latitude tilt), rebate $/W, cap $
LOCATIONS = {
    "94103": ("CA", 37.77, 1600, 0.20, 2000),
    "85004": ("AZ", 33.45, 1850, 0.10, 1000),
    "10001": ("NY", 40.75, 1250, 0.40, 5000),
    "80202": ("CO", 39.75, 1550, 0.00, 0),
}

# ZIP code, residential?, utility, short name, rate, short name, metering, $/kWh
RATES = [
    ("94103", True, "Pacific Gas & Electric", "PGE", "E-1 Residential Service", "E1", "Net Metering", 0.32),
    ("94103", True, "Pacific Gas & Electric", "PGE", "E-TOU-C Time of Use", "ETOUC", "Net Metering", 0.35),
    ("94103", True, "CleanPowerSF", "CPSF", "Green Residential", "CPSFR", "Net Metering", 0.30),
    ("94103", False, "Pacific Gas & Electric", "PGE", "B-1 Small General Service", "B1", "Net Metering", 0.28),
    ("85004", True, "Arizona Public Service", "APS", "R-Basic Residential", "RBASIC", "Net Billing", 0.13),
    ("85004", True, "Salt River Project", "SRP", "E-23 Standard Price Plan", "E23", "Net Billing", 0.11),
    ("85004", False, "Arizona Public Service", "APS", "E-32 General Service", "E32", "Net Billing", 0.12),
    ("10001", True, "Consolidated Edison", "CONED", "EL1 Residential", "EL1", "Net Metering", 0.24),
    ("10001", False, "Consolidated Edison", "CONED", "EL2 Small Commercial", "EL2", "Net Metering", 0.22),
    ("80202", True, "Xcel Energy", "XCEL", "R Residential General", "R", "Net Metering", 0.14),
    ("80202", False, "Xcel Energy", "XCEL", "C Commercial General", "C", "Net Metering", 0.13),
]

# Federal marginal tax rate by taxable income; joint filers have doubled brackets.
BRACKETS = [(0, 0.10), (11000, 0.12), (44725, 0.22), (95375, 0.24), (182100, 0.32), (231250, 0.35), (578125, 0.37)]
MACRS5 = [0.20, 0.32, 0.192, 0.1152, 0.1152, 0.0576]
ITC = 0.30


def xml(tag, children=(), text=None):
    e = ET.Element(tag)
    if text is not None:
        e.text = text
    for name, value in children:
        ET.SubElement(e, name).text = value if isinstance(value, str) else ("%.4f" % value)
    return e


def error(number, message):
    root = xml("Result")
    root.append(xml("ERROR", [("NUMBER", str(number)), ("MESSAGE", message)]))
    return root


def electric_rates(form):
    zip_code = (form.get("ZIP") or [""])[0].strip()
    residential = (form.get("ResidentialFlag") or [""])[0].lower() == "true"
    root = xml("ElectricRateList")
    first = set()
    for z, res, utility, ushort, rate, rshort, metering, price in RATES:
        if z == zip_code and res == residential:
            root.append(xml("PropBag", [
                ("Utility", utility), ("UtilityShortname", ushort), ("Rate", rate), ("RateShortName", rshort),
                ("RatePricing", "%.4f $/kWh" % price), ("MeteringType", metering),
                ("SampleMonth_DefaultRate", "0" if utility in first else "1")]))
            first.add(utility)
    return root


def tax_rate(status, income):
    if status == "NonProfit":
        return 0.0
    if status == "Corporation":
        return 0.21
    scale = 2 if status == "FillingJoint" else 1
    return [r for limit, r in BRACKETS if income >= limit * scale][-1]


def irr(flows):
    npv = lambda r: sum(f / (1 + r) ** y for y, f in enumerate(flows))
    lo, hi = -0.99, 1.0
    if flows[0] >= 0 or npv(lo) * npv(hi) > 0:
        return NO_RESULT
    for _ in range(200):
        mid = (lo + hi) / 2
        if npv(lo) * npv(mid) <= 0:
            hi = mid
        else:
            lo = mid
    return (lo + hi) / 2


def payback(cumulative, totals):
    if cumulative[0] >= 0:
        return 0.0
    for y in range(1, len(cumulative)):
        if cumulative[y] >= 0:
            return y - 1 + -cumulative[y - 1] / totals[y]
    return NO_RESULT


def analysis(xdoc):
    """The financial analysis of the posted model (PropBag inputs, outputSets)."""
    try:
        root = ET.fromstring("<Request>" + xdoc + "</Request>")
    except ET.ParseError as e:
        return error(4100, "Invalid model: %s" % e)
    v = {e.tag: (e.text or "").strip() for e in root.iter() if len(e) == 0}

    def num(name, default=None):
        if v.get(name):
            return float(v[name])
        if default is None:
            raise ValueError("missing %s" % name)
        return default

    zip_code = v.get("PostalCode") or v.get("location", "")
    if zip_code not in LOCATIONS:
        return error(4101, "Unknown postal code %s" % zip_code)
    state, lat, specific_yield, rebate_per_w, rebate_cap = LOCATIONS[zip_code]
    residential = v.get("SectorType") != "Commercial"
    rate = [r for r in RATES if r[0] == zip_code and r[1] == residential and r[5] == v.get("RateShortName")]
    if not rate:
        return error(4102, "Unknown rate %s for postal code %s" % (v.get("RateShortName"), zip_code))
    price = rate[0][7]
    try:
        cost, life = num("TotalPV_Costs"), int(num("System_Lifetime"))
        om, escalation = num("PV_OM_Costs", 0), num("PriceEscalation", 0) / 100
        replacement, cycle = num("ReplacementCosts", 0), int(num("ReplacementCycle", 0))
        kwp, tilt, azimuth = num("pvSystemInputPeakPower"), num("pvSystemInputTilt", lat), num("pvSystemInputAzimuth", 0)
        t = tax_rate(v.get("TaxStatus"), num("TaxableIncome", 0))
    except ValueError as e:
        return error(4100, "Invalid model: %s" % e)

    # Annual output: yield of the place, less for tilt off the latitude and turning from south;
    # lifetimeAnnualOutput (percent) corrects it to the program's own simulation.
    orientation = max(0.3, 1 - 0.00012 * (tilt - 0.9 * lat) ** 2
                      - 0.2 * (1 - math.cos(math.radians(azimuth))) * math.sin(math.radians(tilt)))
    output = kwp * specific_yield * orientation * (1 + num("lifetimeAnnualOutput", 0) / 100)

    if v.get("ConsumptionType") == "DirectInput":
        consumption = sum(float(v["ProfileHr%d" % i]) for i in range(1, 13) if v.get("ProfileHr%d" % i))
    else:
        consumption = num("UseConsumption", 0) / price

    gross_rebate = kwp * 1000 * rebate_per_w if v.get("IncentiveInclusion") == "Include" else 0
    rebate = min(gross_rebate, rebate_cap)
    credit = ITC * (cost - rebate) if t > 0 else 0

    loan, loan_rate, term = 0.0, 0.0, 0
    if v.get("FinanceType", "Cash") != "Cash":
        loan_rate, term = num("Rate", 0) / 100, int(num("Term", 0))
        loan = num("FinancePercentageInput") if v.get("FinancePercentageInput") else num("FinancePercentOfCosts", 0) / 100 * (cost - rebate)
        loan = max(0.0, min(loan, cost - rebate))
    annuity = (loan * loan_rate / (1 - (1 + loan_rate) ** -term) if loan_rate else loan / term) if loan and term else 0
    interest_deductible = not residential or v.get("FinanceType") != "UnsecuredLoan"
    basis = cost - rebate - credit / 2

    rows, totals, balance = [], [], loan
    rec_amount, rec_life = num("RECAmount", 0), int(num("RECLife", 0))
    rec_escalation, rec_taxable = num("RECEscalation", 0), v.get("RECTaxable") == "Taxable"
    rec_total = 0.0
    for y in range(life + 1):
        cats = {}
        if y == 0:
            cats["3050"] = -(cost - loan)
            cats["3080"] = rebate
        else:
            factor = (1 + escalation) ** (y - 1)
            before, after = consumption * price * factor, max(0.0, consumption - output) * price * factor
            cats["4031"] = before - after
            cats["3070"] = -om - (replacement if cycle and y % cycle == 0 and y < life else 0)
            if y == 1:
                cats["3080"] = credit
            if not residential:
                cats["8079"] = -cats["4031"] * t
                cats["8069"] = -cats["3070"] * t
                if y <= len(MACRS5):
                    cats["3090"] = basis * MACRS5[y - 1] * t
            if y <= term:
                interest = balance * loan_rate
                balance -= annuity - interest
                cats["4021"] = -annuity
                cats["8029"] = interest * t if interest_deductible else 0
            if y <= rec_life:
                cats["4011"] = output * rec_amount * (1 + rec_escalation) ** (y - 1)
                cats["8011"] = -cats["4011"] * t if rec_taxable else 0
                rec_total += cats["4011"]
            rows.append(xml("AnnualAverageElectricBill_Average", [
                ("Index", str(y)), ("CashflowCategory_CatID", "20710"), ("ElecBill_Before", before), ("ElecBill_After", after)]))
        for cat, value in cats.items():
            rows.append(xml("AnnualAverageElectricBill_Average", [("Index", str(y)), ("CashflowCategory_CatID", cat), ("Value", value)]))
        totals.append(sum(cats.values()))
    cumulative = [sum(totals[:y + 1]) for y in range(len(totals))]

    result = xml("DetailedResultDataSet")
    result.append(xml("PVOUTPUTRESULTS", [("ANNUALOUTPUT", output)]))
    result.append(xml("RegulationResults", [
        ("ProposedMarketRate", "%.4f" % price), ("Project_IRR", irr(totals)),
        ("Project_Simple_Payback", payback(cumulative, totals))]))
    result.extend(rows)
    for y in range(len(totals)):
        result.append(xml("ProjectedCashFlows_CPRinputs_Summary_TABLE1", [
            ("Index", str(y)), ("TotalCategoryType", totals[y]), ("CumulativeTotalCategoryType", cumulative[y])]))
    # Incentive details: DefaultValue less PreMultiplier (here the part cut by the cap) is paid;
    # an ID ending in 3 goes to the customer, 2080 comes with production, others to the installer.
    for cat, name, value, cut in [("2010", "%s solar rebate" % state, gross_rebate, gross_rebate - rebate),
                                  ("2023", "Federal investment tax credit", credit, 0),
                                  ("2080", "Renewable energy credits", rec_total, 0)]:
        if value - cut > 0:
            result.append(xml("UpfrontCosts_BELBEFENInputs_TABLE1_CostAssumptions_TABLE2", [
                ("CostCat_CostCatBreakdownFields", "DEFAULT"), ("CostCat_CostCatID", cat), ("CostCat_Description", name),
                ("CostCat_DefaultValue", value), ("CostCat_PreMultiplier", cut), ("CostCat_InputOutputs", "")]))
    result.append(xml("AdditionalFinancials_Inputs_TABLE1_SystemCostBreakdown_TABLE1", [
        ("Value_SystemCost", cost), ("Value_Rebate", rebate), ("Value_TaxCredit", credit),
        ("Value_NetCost", cost - rebate - credit), ("Value_Loan", loan), ("Value_CashPayment", cost - rebate - loan)]))
    return result


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        area = (parse_qs(urlparse(self.path).query).get("Bereich") or [""])[0]
        length = int(self.headers.get("Content-Length") or 0)
        form = parse_qs(self.rfile.read(length).decode("ascii"), keep_blank_values=True)
        if area == "ELECTRICRATE":
            answer = electric_rates(form)
        elif area == "DETAILEDRESULTDATASET":
            answer = analysis((form.get("xDoc") or [""])[0])
        else:
            answer = error(4000, "Unknown Bereich %s" % area)
        body = ET.tostring(answer, encoding="utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
