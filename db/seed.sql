-- Seed data: the states of the map, some of their districts, and areas with their PIN codes.
insert into states (stateid, statename) values
  (1, 'Jammu Kashmir'), (2, 'Bihar'), (3, 'Jharkhand'), (4, 'Himachal Pradesh'), (5, 'Uttar Pradesh'),
  (6, 'Delhi'), (7, 'Haryana'), (8, 'Punjab'), (9, 'Chandigarh');

insert into districts (districtid, stateid, districtname) values
  (1, 1, 'Srinagar'), (2, 1, 'Jammu'), (3, 1, 'Anantnag'),
  (4, 2, 'Patna'), (5, 2, 'Gaya'), (6, 2, 'Muzaffarpur'),
  (7, 3, 'Ranchi'), (8, 3, 'East Singhbhum'), (9, 3, 'Dhanbad'),
  (10, 4, 'Shimla'), (11, 4, 'Kangra'), (12, 4, 'Kullu'),
  (13, 5, 'Lucknow'), (14, 5, 'Varanasi'), (15, 5, 'Agra'),
  (16, 6, 'New Delhi'), (17, 6, 'South Delhi'), (18, 6, 'East Delhi'),
  (19, 7, 'Gurugram'), (20, 7, 'Faridabad'), (21, 7, 'Panchkula'),
  (22, 8, 'Ludhiana'), (23, 8, 'Amritsar'), (24, 8, 'Jalandhar'),
  (25, 9, 'Chandigarh');

insert into areas (areaid, districtid, area, postcode) values
  (1, 1, 'Lal Chowk', '190001'), (2, 1, 'Rajbagh', '190008'), (3, 1, 'Hazratbal', '190006'),
  (4, 2, 'Gandhi Nagar', '180004'), (5, 2, 'Trikuta Nagar', '180012'),
  (6, 3, 'Anantnag', '192101'), (7, 3, 'Pahalgam', '192126'),
  (8, 4, 'Fraser Road', '800001'), (9, 4, 'Kankarbagh', '800020'), (10, 4, 'Patliputra Colony', '800013'),
  (11, 5, 'Bodh Gaya', '824231'), (12, 5, 'Gaya', '823001'),
  (13, 6, 'Muzaffarpur', '842001'), (14, 6, 'Brahmpura', '842003'),
  (15, 7, 'Lalpur', '834001'), (16, 7, 'Doranda', '834002'), (17, 7, 'Hatia', '834003'),
  (18, 8, 'Bistupur', '831001'), (19, 8, 'Kadma', '831005'),
  (20, 9, 'Dhanbad', '826001'), (21, 9, 'Jharia', '828111'),
  (22, 10, 'Shimla', '171001'), (23, 10, 'Sanjauli', '171006'), (24, 10, 'Kufri', '171012'),
  (25, 11, 'Dharamshala', '176215'), (26, 11, 'McLeod Ganj', '176219'), (27, 11, 'Palampur', '176061'),
  (28, 12, 'Manali', '175131'), (29, 12, 'Kullu', '175101'),
  (30, 13, 'Hazratganj', '226001'), (31, 13, 'Gomti Nagar', '226010'), (32, 13, 'Aliganj', '226024'),
  (33, 14, 'Lanka', '221005'), (34, 14, 'Sigra', '221010'),
  (35, 15, 'Taj Ganj', '282001'), (36, 15, 'Kamla Nagar', '282005'),
  (37, 16, 'Connaught Place', '110001'), (38, 16, 'Chanakyapuri', '110021'),
  (39, 17, 'Saket', '110017'), (40, 17, 'Hauz Khas', '110016'),
  (41, 18, 'Mayur Vihar', '110091'), (42, 18, 'Laxmi Nagar', '110092'),
  (43, 19, 'DLF Phase 1', '122002'), (44, 19, 'Sohna', '122103'),
  (45, 20, 'NIT Faridabad', '121001'), (46, 20, 'Ballabgarh', '121004'),
  (47, 21, 'Pinjore', '134102'), (48, 21, 'Kalka', '133302'),
  (49, 22, 'Sarabha Nagar', '141001'), (50, 22, 'Model Town', '141002'), (51, 22, 'Khanna', '141401'),
  (52, 23, 'Ranjit Avenue', '143001'), (53, 23, 'Chheharta', '143105'),
  (54, 24, 'Model Town', '144003'), (55, 24, 'Jalandhar Cantt', '144005'),
  (56, 25, 'Sector 17', '160017'), (57, 25, 'Sector 22', '160022'), (58, 25, 'Manimajra', '160101');
