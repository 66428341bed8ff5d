create table Ricette (
    id integer primary key autoincrement,
    categoriaRicetta text,
    codice text,
    nomeRicetta text,
    classificazione text,
    perCeliaci text,
    perVegetariani text,
    perVegani text,
    conformeHALAL text,
    conformeKASHER text,
    presenzaCarneMucca text,
    presenzaCarneMaiale text,
    clas1 text,
    clas2 text
);

create view selRicette as
select id, codice, categoriaRicetta, nomeRicetta, clas1 || '~' || clas2 as classificazione,
       perCeliaci, perVegetariani, perVegani, conformeHALAL, conformeKASHER, presenzaCarneMucca, presenzaCarneMaiale
from Ricette;

create table classificazioneRicetta (
    id integer primary key autoincrement,
    portata text,
    codice text,
    descrizione text,
    classificazione integer
);

insert into classificazioneRicetta (portata, codice, descrizione, classificazione) values
    ('PRIMO', 'A', 'Primo asciutto', 1),
    ('PRIMO', 'B', 'Primo in brodo', 1),
    ('PRIMO', '1', 'A base di pasta', 2),
    ('PRIMO', '2', 'A base di riso', 2),
    ('PRIMO', '3', 'A base di legumi', 2),
    ('SECONDO', 'A', 'Carne', 1),
    ('SECONDO', 'B', 'Pesce', 1),
    ('SECONDO', 'C', 'Uova e formaggi', 1),
    ('CONTORNO', 'A', 'Verdura cotta', 1),
    ('CONTORNO', 'B', 'Verdura cruda', 1);

create table derrate (
    id integer primary key autoincrement,
    codice text,
    descrizione text,
    unitaDiMisura text
);

insert into derrate (codice, descrizione, unitaDiMisura) values
    ('D001', 'Pasta di semola', 'g'),
    ('D002', 'Riso', 'g'),
    ('D003', 'Pomodoro pelato', 'g'),
    ('D004', 'Olio extravergine di oliva', 'ml'),
    ('D005', 'Petto di pollo', 'g'),
    ('D006', 'Zucchine', 'g');

create table relazioneRicettaDerrate (
    id integer primary key autoincrement,
    idRicetta integer,
    idDerrata integer,
    quantita text
);

create view v_rel_Ric_der as
select r.id, r.idRicetta, d.codice, d.descrizione, d.unitaDiMisura, r.quantita, r.idDerrata
from relazioneRicettaDerrate r inner join derrate d on d.id = r.idDerrata;
