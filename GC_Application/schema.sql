-- The program's database: made by Program when its file is missing.
CREATE TABLE Activations (Id INTEGER PRIMARY KEY AUTOINCREMENT, nom TEXT, periode_dessai TEXT, mois TEXT);
CREATE TABLE Categories (cat_id INTEGER PRIMARY KEY AUTOINCREMENT, nom_cat TEXT);
CREATE TABLE Produits (pro_id INTEGER PRIMARY KEY AUTOINCREMENT, code_barre TEXT, nom_pro TEXT, nom_cat TEXT,
    prix_achat REAL, prix_vente REAL, stock INTEGER, stock_alert INTEGER, cat_id INTEGER, total REAL, image BLOB);
-- Date is 'yyyy-MM-dd'; Total and benéfices keep a comma as decimal separator; Annee is 'yyyy'.
CREATE TABLE Factures (Date TEXT, heure TEXT, Produit TEXT, produitid INTEGER, Quantité INTEGER, Total TEXT,
    benéfices TEXT, restestock INTEGER, Annee TEXT, MoisAng TEXT, Refmois INTEGER);
CREATE TABLE Societes (id INTEGER PRIMARY KEY AUTOINCREMENT, nom TEXT, tel TEXT, monnaie TEXT);

INSERT INTO Societes (nom, tel, monnaie) VALUES ('My company', '000000000', 'GNF');
INSERT INTO Activations (nom, periode_dessai, mois) VALUES ('GC Application', date('now'), '1');
INSERT INTO Categories (nom_cat) VALUES ('Alimentation'), ('Boissons'), ('Hygiène');
